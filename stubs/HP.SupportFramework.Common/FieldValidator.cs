// Stand-in for the support framework's argument check: refuses command-line arguments that hold a
// shell operator (& | < > ^) or a line break.
namespace HP.SupportFramework.Common.Security
{
    public static class FieldValidator
    {
        public static bool IsValidCommandLineArgs(string args)
        {
            return args.IndexOfAny(new[] { '&', '|', '<', '>', '^', '\r', '\n' }) < 0;
        }
    }
}
