// Stands in for the Crystal Reports runtime's shared types (CrystalDecisions.Shared): the program
// names ExportOptions only in ToolboxBitmap attributes and RequestContext only as a parameter type.
namespace CrystalDecisions.Shared
{
    public class ExportOptions
    {
    }

    public class RequestContext
    {
    }
}
