// Stand-in for the quick-start library's base of templates that write SQL for one table.
namespace CodeSmith.QuickStart
{
    public partial class DataCodeTemplate : EntityCodeTemplate
    {
    }
}
