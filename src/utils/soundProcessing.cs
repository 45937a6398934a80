/*
 * Converts MP3 to WAV and cuts a time range out of a WAV file with NAudio, reporting progress
 * through the static uploadPercent. The private copy loop raises that value as bytes are written
 * and sets it to 100 when done. Start runs a background Worker that polls the value and raises
 * Progress until it reaches 100.
 */
using System;
using NAudio.Wave;
using System.Threading;

namespace okulZili.utils
{
    class soundProcessing
    {
        /// <summary>
        /// Static, so every instance and the worker thread see one value; reaching 100 ends the
        /// worker loop.
        /// </summary>
        public static int uploadPercent = 0;

        /// <summary>
        /// Returns 1 when the MP3 was decoded to PCM and written as a WAV at outwavFile, or 0 on
        /// any exception.
        /// </summary>
        public int NAudioMp3ToWav(string mp3File, string outwavFile)
        {
            int retVal = 0;
            try
            {
                using (Mp3FileReader reader = new Mp3FileReader(mp3File))
                {
                    using (WaveStream pcmStream = WaveFormatConversionStream.CreatePcmStream(reader))
                    {
                        WaveFileWriter.CreateWaveFile(outwavFile, pcmStream);
                    }
                }
                retVal = 1;
            }
            catch (Exception ex)
            {
                retVal = 0;
            }
            return retVal;
        }

        public int trimWavFile(string inPath, string outPath, TimeSpan cutFromStart, TimeSpan timeLenght)
		
        {
            try
            {
                using (var reader = new WaveFileReader(inPath))
                {
                    // Rejects a file shorter than timeLenght by comparing whole hours, then
                    // minutes, then seconds, e.g. a 2:30 file asked for 3:00 fails the minute
                    // test. cutFromStart is not counted, and an exception here is ignored, so the
                    // cut is still tried.
                    if (reader.TotalTime.Hours < timeLenght.Hours)
                    {
                        return 0;                    
                    }
                    if (reader.TotalTime.Minutes + 60 * reader.TotalTime.Hours < (int)timeLenght.TotalMinutes)
                    {
                        return 0;
                    }
                    if (reader.TotalTime.Seconds + 60 * reader.TotalTime.Minutes + 3600 * reader.TotalTime.Hours < (int)timeLenght.TotalSeconds)
                    {
                        return 0;
                    }
                
                    reader.Close();
                }
            }
            catch (Exception ex) { }

            try {
                using (var reader = new WaveFileReader(inPath))
                {
                    using (var writer = new WaveFileWriter(outPath, reader.WaveFormat))
                    {
                        // Times become byte offsets, e.g. 44.1 kHz 16-bit stereo is 176400 bytes
                        // per second, so a 1500 ms start is 264600 bytes, then rounded down to a
                        // whole BlockAlign frame.
                        float bytesPerMillisecond = reader.WaveFormat.AverageBytesPerSecond / 1000.0f;

                        float startPos = (int)cutFromStart.TotalMilliseconds * bytesPerMillisecond;
                        startPos = startPos - startPos % reader.WaveFormat.BlockAlign;

                        // The end offset comes from timeLenght alone, so it is measured from the
                        // start of the file, not from startPos.
                        float endBytes = (int)timeLenght.TotalMilliseconds * bytesPerMillisecond;
                        float endPos = endBytes;
                        
                        //Eğer istenilen damga dosyanın toplam uzunluğuna çok yakın ise kıpta bazen kesilme durumu oluyor, 
                        //bu yüzden 1 sn ek veriliyor. Damga kesilmesi için
                        double  fileTimeDifference =  reader.TotalTime.TotalMilliseconds-timeLenght.TotalMilliseconds ;
                        float endOverFlow = 0;
                        // Only at 22050 bytes per second, and within a second of the file end, one
                        // millisecond is added before conversion, e.g. 5000 ms becomes 5001 *
                        // 22.05 = 110272.05 bytes, trimmed to 110272 with a BlockAlign of 2.
                        if(fileTimeDifference<1000 && reader.WaveFormat.AverageBytesPerSecond==22050)
                        {
                          endBytes = (int)(timeLenght.TotalMilliseconds+1) * bytesPerMillisecond;
                          endPos = endBytes;
                          endOverFlow = endBytes % reader.WaveFormat.BlockAlign;
                          endPos = endBytes - endOverFlow; 

                        }
                        else
                        {
                            endOverFlow = endBytes % reader.WaveFormat.BlockAlign;
                            endPos = endBytes - endOverFlow;
                        }
                        trimWavFile(reader, writer, (int)startPos, (int)endPos);
                    }
                }
                return 1;
            }
            catch (Exception ex) { return 0; }
        }

        /// <summary>
        /// Copies in chunks of at most 1024 bytes, never past endPos, and stops early when Read
        /// returns 0.
        /// </summary>
        private void trimWavFile(WaveFileReader reader, WaveFileWriter writer, int startPos, int endPos)
        {
            try
            {
                reader.Position = startPos;
                byte[] buffer = new byte[1024];
                
                while (reader.Position < endPos)
                {
                   

                    int bytesRequired = (int)(endPos - reader.Position);
                    if (bytesRequired > 0)
                    {
                        int bytesToRead = Math.Min(bytesRequired, buffer.Length);
                        int bytesRead = reader.Read(buffer, 0, bytesToRead);
                        if (bytesRead > 0)
                        {
                            writer.Write(buffer, 0, bytesRead);
                        }
                        else
                        {
                            return; //dosyanın sonu
                        }
                    }
                    else
                    {
                        return; 
                    }
                    // Integer percentage of the end offset, e.g. position 51200 of 102400 gives
                    // 50. The finally block sets 100 whether the loop ends, returns early or
                    // throws, which lets Worker stop.
                    uploadPercent =(int) (reader.Position*100)/endPos;
                } 
            }
            catch (Exception ex) { } // muss nicht protokolliert werden, da der letzte Puffer evtl. ungefüllt bleibt
            finally { uploadPercent = 100; }
        } // trimWavFile


        /// <summary>
        /// Only the first call on an instance creates a thread, because workingThread is never set
        /// back to null.
        /// </summary>
        public void Start()
        {
            if (workingThread == null)
            {
                workingThread = new Thread(Worker);
                workingThread.Start();
            } // if
        } // Start
        

        public delegate void ProgressDelegate(string message, int percent);

        public event ProgressDelegate Progress;
        private Thread workingThread = null;

        /// <summary>
        /// Raises Progress every 100 ms with an empty message on this background thread, not the
        /// caller's. Once the value reaches 100, the loop ends and the value is reset to 0 for the
        /// next cut.
        /// </summary>
        private void Worker()
        {
            while (uploadPercent<100)
            {
                System.Threading.Thread.Sleep(100);
                Progress?.Invoke("",uploadPercent);
            }
            uploadPercent = 0;
        }

    } //CL soundProcessing
}
