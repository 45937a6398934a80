/*
 * Carries an uploaded audio file name and its duration text for insertion.
 */
namespace okulZili.dto
{
    class uploadFileDto
    {
        public string fileName { get; set; }
        public string fileTime { get; set; }
    }
}
