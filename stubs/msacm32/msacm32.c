/* Stand-in for Windows' Audio Compression Manager (msacm32.dll) under Mono on Linux.
 * It holds only the ACM functions that NAudio 1.10.0 calls from Mp3FileReader (MPEG audio frames,
 * decoded with libmpg123) and from WaveFormatConversionStream (PCM to PCM in sample rate, channel
 * count and sample size, with its state carried across successive acmStreamConvert calls).
 * NAudio.dll.config maps "Msacm32.dll" to this library. */
#include <mpg123.h>
#include <stdint.h>
#include <stdlib.h>
#include <string.h>

#pragma pack(push, 2)
typedef struct { uint16_t tag, channels; uint32_t rate, avgBytesPerSec; uint16_t blockAlign, bits, cbSize; } WAVEFORMATEX;
#pragma pack(pop)

/* NAudio's AcmStreamHeaderStruct, laid out as Mono marshals it */
typedef struct {
    int32_t cbStruct, status; void *userData;
    uint8_t *src; int32_t srcLength, srcUsed; void *srcUserData;
    uint8_t *dst; int32_t dstLength, dstUsed; void *dstUserData;
} ACMSTREAMHEADER;

enum { NOERROR = 0, INVALPARAM = 11, NOTPOSSIBLE = 512 };
enum { PCM = 1, MPEG = 0x50, MPEGLAYER3 = 0x55 };
enum { SIZE_DESTINATION = 1, CONVERT_START = 0x10, HEADER_DONE = 0x10000, HEADER_PREPARED = 0x20000 };
#define MAX_CHANNELS 8

typedef struct {
    WAVEFORMATEX in, out;
    mpg123_handle *mpeg;      /* MPEG decoder, NULL for PCM to PCM */
    double pos;               /* next output frame, in input frames counted from the frame kept in last */
    double last[MAX_CHANNELS];
    int hasLast;
} stream;

int acmFormatSuggest(void *driver, const WAVEFORMATEX *src, WAVEFORMATEX *dst, int size, int flags)
{
    if (size < 16) return INVALPARAM;
    dst->tag = PCM;
    dst->channels = src->channels;
    dst->rate = src->rate;
    dst->bits = 16;
    dst->blockAlign = dst->channels * 2;
    dst->avgBytesPerSec = dst->rate * dst->blockAlign;
    if (size >= 18) dst->cbSize = 0;
    return NOERROR;
}

int acmStreamOpen(stream **handle, void *driver, const WAVEFORMATEX *src, const WAVEFORMATEX *dst,
                  void *filter, void *callback, void *instance, int flags)
{
    int pcmIn = src->tag == PCM && src->bits % 8 == 0 && src->bits <= 32;
    if (dst->tag != PCM || dst->bits % 8 || dst->bits > 32 || !dst->channels || dst->channels > MAX_CHANNELS
        || !src->channels || src->channels > MAX_CHANNELS || (!pcmIn && src->tag != MPEG && src->tag != MPEGLAYER3))
        return NOTPOSSIBLE;
    stream *s = calloc(1, sizeof(stream));
    s->in = *src;
    s->out = *dst;
    if (!pcmIn) {
        if (dst->bits != 16) { free(s); return NOTPOSSIBLE; }
        mpg123_init();
        s->mpeg = mpg123_new(NULL, NULL);
        mpg123_format_none(s->mpeg);
        mpg123_format(s->mpeg, dst->rate, dst->channels == 1 ? MPG123_MONO : MPG123_STEREO, MPG123_ENC_SIGNED_16);
        mpg123_open_feed(s->mpeg);
    }
    *handle = s;
    return NOERROR;
}

int acmStreamSize(stream *s, uint32_t inputSize, uint32_t *outputSize, int flags)
{
    int64_t size;
    if (s->mpeg)   /* the richest MPEG frames give 64 bytes of 16-bit PCM for each byte */
        size = flags & SIZE_DESTINATION ? inputSize / 64 + 1 : (int64_t)inputSize * 64 + 4 * 1152 * 4;
    else if (flags & SIZE_DESTINATION)
        size = ((int64_t)inputSize / s->out.blockAlign + 2) * s->in.rate / s->out.rate * s->in.blockAlign;
    else
        size = (((int64_t)inputSize / s->in.blockAlign + 2) * s->out.rate / s->in.rate + 2) * s->out.blockAlign;
    *outputSize = (uint32_t)size;
    return NOERROR;
}

int acmStreamPrepareHeader(stream *s, ACMSTREAMHEADER *h, int flags)
{
    h->status |= HEADER_PREPARED;
    return NOERROR;
}

int acmStreamUnprepareHeader(stream *s, ACMSTREAMHEADER *h, int flags)
{
    h->status &= ~HEADER_PREPARED;
    return NOERROR;
}

static double readSample(const uint8_t *p, int bytes)
{
    if (bytes == 1) return (p[0] - 128) / 128.0;
    int32_t v = 0;
    for (int i = 0; i < bytes; i++) v |= (int32_t)p[i] << (8 * (4 - bytes + i));
    return v / 2147483648.0;
}

static void writeSample(uint8_t *p, int bytes, double v)
{
    if (v > 1) v = 1;
    if (v < -1) v = -1;
    if (bytes == 1) { p[0] = (uint8_t)(v * 127 + 128); return; }
    int64_t x = (int64_t)(v * 2147483647.0);
    for (int i = 0; i < bytes; i++) p[i] = (uint8_t)(x >> (8 * (4 - bytes + i)));
}

/* input frame i of this buffer as the output's channels; frame -1 is the one kept from the last call */
static void inputFrame(stream *s, const uint8_t *src, int i, double *frame)
{
    int inCh = s->in.channels, outCh = s->out.channels, bytes = s->in.bits / 8;
    double v[MAX_CHANNELS], sum = 0;
    if (i < 0) { memcpy(frame, s->last, sizeof(s->last)); return; }
    for (int c = 0; c < inCh; c++) sum += v[c] = readSample(src + i * s->in.blockAlign + c * bytes, bytes);
    for (int c = 0; c < outCh; c++) frame[c] = outCh == 1 ? sum / inCh : v[c % inCh];
}

static void convertPcm(stream *s, ACMSTREAMHEADER *h)
{
    int frames = h->srcLength / s->in.blockAlign, outCh = s->out.channels, bytes = s->out.bits / 8;
    double step = (double)s->in.rate / s->out.rate, a[MAX_CHANNELS], b[MAX_CHANNELS];
    int first = s->hasLast ? -1 : 0, written = 0;
    while (s->pos + first + 1 < frames && (written + 1) * s->out.blockAlign <= h->dstLength) {
        int i = (int)s->pos + first;
        double t = s->pos + first - i;
        inputFrame(s, h->src, i, a);
        inputFrame(s, h->src, i + 1, b);
        for (int c = 0; c < outCh; c++)
            writeSample(h->dst + written * s->out.blockAlign + c * bytes, bytes, a[c] + (b[c] - a[c]) * t);
        written++;
        s->pos += step;
    }
    if (frames > 0) {
        s->pos -= frames - 1 - first;
        if (s->pos < 0) s->pos = 0;
        inputFrame(s, h->src, frames - 1, s->last);
        s->hasLast = 1;
    }
    h->srcUsed = frames * s->in.blockAlign;
    h->dstUsed = written * s->out.blockAlign;
}

static void convertMpeg(stream *s, ACMSTREAMHEADER *h)
{
    size_t done = 0;
    int result;
    h->dstUsed = 0;
    mpg123_feed(s->mpeg, h->src, h->srcLength);
    do {
        result = mpg123_read(s->mpeg, h->dst + h->dstUsed, h->dstLength - h->dstUsed, &done);
        h->dstUsed += done;
    } while ((result == MPG123_OK || result == MPG123_NEW_FORMAT) && h->dstUsed < h->dstLength);
    h->srcUsed = h->srcLength;
}

int acmStreamConvert(stream *s, ACMSTREAMHEADER *h, int flags)
{
    if (flags & CONVERT_START) {
        s->pos = 0;
        s->hasLast = 0;
        if (s->mpeg) mpg123_open_feed(s->mpeg);
    }
    if (s->mpeg) convertMpeg(s, h);
    else convertPcm(s, h);
    h->status |= HEADER_DONE;
    return NOERROR;
}

int acmStreamClose(stream *s, int flags)
{
    if (s->mpeg) mpg123_delete(s->mpeg);
    free(s);
    return NOERROR;
}
