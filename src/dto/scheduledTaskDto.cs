/*
 * Carries one scheduled bell entry: day, title, time, music and its duration, plus a flag for
 * whether the music exists.
 */
namespace okulZili.dto
{
    class scheduledTaskDto
    {
        public string day { get; set; }
        public string title { get; set; }
        public string taskTime { get; set; }
        public string music { get; set; }
        public string musicTime { get; set; }
        public int existsMusic { get; set; }
    }
}
