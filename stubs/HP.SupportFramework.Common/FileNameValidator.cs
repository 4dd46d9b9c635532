// Stand-in for the support framework's file type check: only an .exe file, in any case, counts as
// an executable.
using System;
using System.IO;

namespace HP.SupportFramework.Common.Security
{
    public static class FileNameValidator
    {
        public static bool IsValidFileFormat(string path)
        {
            return string.Equals(Path.GetExtension(path), ".exe", StringComparison.OrdinalIgnoreCase);
        }
    }
}
