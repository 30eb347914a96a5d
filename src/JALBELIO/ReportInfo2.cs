/*
 * Declares an empty public class that has no members.
 */
namespace JALBELIO
{
    public class ReportInfo2
    {
    }
}
