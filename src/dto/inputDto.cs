/*
 * Carries an input number with its assigned music and priority.
 */
namespace okulZili.dto
{
    class inputDto
    {
        public int inputNumber { get; set; }
        public string music { get; set; }
        public int priorty { get; set; }
    }
}
