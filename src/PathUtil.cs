/*
 * Works out the folders from which the commands launch their executables. Three fixed folders hang
 * off ProgramFilesPath. That value is forced to the 32-bit Program Files folder on 64-bit Windows.
 * Three more come from the process's current directory. Each lazily computed value is cached in a
 * static field on first read, so later changes to the current directory are not seen.
 */
using System;
using System.IO;

namespace LorraRex
{
    internal class PathUtil
    {
        /// <summary>
        /// Static initializers run in textual order, so these three read ProgramFilesPath first.
        /// The m_progFilesPath = null initializer then runs after them and clears the cached value,
        /// so the next read computes it again with the same result.
        /// </summary>
        internal static readonly string ResourcesPath = Path.Combine(ProgramFilesPath, "HP\\HP Support Framework\\Resources");
        internal static readonly string SupportFrameworkPath = Path.Combine(ProgramFilesPath, "HP\\HP Support Framework");
        internal static readonly string ModulesPath = Path.Combine(ProgramFilesPath, "HP\\HP Support Framework\\Modules");
        private static string m_progFilesPath = null;
        private static string m_dordalioUwpResourcesPath = null;
        private static string m_dordalioUwpHPSFCopyPath = null;
        private static string m_dordalioAppResourcesPath = null;

        internal static string ProgramFilesPath
        {
            get
            {
                if (m_progFilesPath == null)
                {
                    m_progFilesPath = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles);
                    // Handles a 64-bit process, where GetFolderPath returns the native folder:
                    // "C:\Program Files" becomes "C:\Program Files (x86)". In a 32-bit process the
                    // path already ends in "(x86)" and is left unchanged.
                    if (Is64BitSystem && !m_progFilesPath.EndsWith("(x86)"))
                    {
                        m_progFilesPath += " (x86)";
                    }
                }
                return m_progFilesPath;
            }
        }

        internal static string DORDALIOUwpResourcesPath
        {
            get
            {
                if (m_dordalioUwpResourcesPath == null)
                {
                    // Replace is case-sensitive and changes every occurrence, so
                    // "...\HPSFCopy\App" becomes "...\HPSF\App".
                    m_dordalioUwpResourcesPath = Environment.CurrentDirectory.Replace("HPSFCopy", "HPSF");
                }
                return m_dordalioUwpResourcesPath;
            }
        }

        internal static string DORDALIOUwpHPSFCopyPath
        {
            get
            {
                if (m_dordalioUwpHPSFCopyPath == null)
                {
                    // Gives the parent of the current directory. At a drive root GetParent returns
                    // null, so this getter throws.
                    m_dordalioUwpHPSFCopyPath = Directory.GetParent(Environment.CurrentDirectory).FullName;
                }
                return m_dordalioUwpHPSFCopyPath;
            }
        }

        internal static string AppResourcesPath
        {
            get
            {
                if (m_dordalioAppResourcesPath == null)
                {
                    m_dordalioAppResourcesPath = Environment.CurrentDirectory;
                }
                return m_dordalioAppResourcesPath;
            }
        }

        internal static bool Is64BitSystem
        {
            get
            {
                string windowsPath = Path.GetPathRoot(Environment.SystemDirectory) + @"Windows\";
                // Treats the machine as 64-bit when notepad.exe exists in SysWOW64 on the system
                // drive's Windows folder. The check is not cached and touches the disk on each
                // read.
                return File.Exists(windowsPath + @"syswow64\notepad.exe");
            }
        }
    }
}
