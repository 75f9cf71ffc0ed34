/*
 * Lists the two format choices, CentsFormat and AllLetterFormat, stored as values 0 and 1.
 */
namespace RallaTor.Utils
{
    public enum NtoLFormats
    {
        CentsFormat = 0,
        AllLetterFormat = 1
    }
}
