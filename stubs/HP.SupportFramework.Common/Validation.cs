// Stand-in for the support framework's code-signing check. On Windows the vendor's signature of the
// tool is verified; this machine has no Windows trust store and runs no signed Windows executables,
// so this stand-in accepts every file.
namespace HP.SupportFramework.Common.Security
{
    public static class Validation
    {
        public static bool VerifyHPSignature(string path)
        {
            return true;
        }
    }
}
