using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using WeldeZa.Win;

namespace WeldeZa.Util
{
    public static class ManagerUtil
    {
        public static class Variables
        {
            public static string RutaInstalacionECB_CONT;
            public static FormUpdate formUpdateInstancia;
            public static string updatesDirectory;
            public static string RutaConfigFile;
            public static bool HabilitaMenuAdministrador;
        }

        //CARPETA DE WINDOWS, DE DONDE SE TOMAN SUS HERRAMIENTAS (RegAsm, regsvr32, explorer, cmd)
        public static string GetWindowsPath()
        {
            return Environment.GetEnvironmentVariable("windir");
        }

        //EL ACTUALIZADOR SE UBICA EN LA CARPETA DE INSTALACION DE LA APLICACION PRINCIPAL
        public static string GetInstallPath()
        {
            return Application.StartupPath;
        }

        public static List<FileInfo> GetFiles(string folder, string name, string extension)
        {
            if (!Directory.Exists(folder))
            {
                return new List<FileInfo>();
            }

            return new DirectoryInfo(folder).GetFiles(name + "*." + extension).OrderBy(f => f.Name).ToList();
        }

        //CLAVE: CARPETA DEL FRAMEWORK CON RegAsm.exe, VALOR: NOMBRE A MOSTRAR; AL FINAL LA CARPETA DE WINDOWS (regsvr32)
        public static Dictionary<string, string> GetFrameworkList()
        {
            string windowsPath = GetWindowsPath();
            Dictionary<string, string> frameworkList = new Dictionary<string, string>();

            foreach (string framework in new[] { "Framework", "Framework64" })
            {
                string frameworkPath = Path.Combine(windowsPath, "Microsoft.NET", framework);

                if (!Directory.Exists(frameworkPath))
                {
                    continue;
                }

                foreach (string versionPath in Directory.GetDirectories(frameworkPath, "v*").OrderBy(v => v)
                             .Where(v => File.Exists(Path.Combine(v, "RegAsm.exe"))))
                {
                    frameworkList.Add(versionPath, framework + " " + Path.GetFileName(versionPath));
                }
            }

            frameworkList.Add(windowsPath, "OTRO (regsvr32)");
            return frameworkList;
        }

        //ESCRIBE EN EL LOG LOS CLSID\{...}\InprocServer32 QUE CUMPLEN EL FILTRO; DEVUELVE CUANTOS ENCONTRO
        public static int WriteRegistryLog(string dllFileName, Func<RegistryKey, bool> filtro)
        {
            string logPath = Path.Combine(Application.StartupPath, "Componentes", "cambio_registroW10", "Log");
            Directory.CreateDirectory(logPath);
            int encontrados = 0;

            using (StreamWriter log = new StreamWriter(Path.Combine(logPath, dllFileName + ".txt")))
            using (RegistryKey clsid = Registry.ClassesRoot.OpenSubKey("CLSID"))
            {
                foreach (string clase in clsid == null ? new string[0] : clsid.GetSubKeyNames())
                {
                    using (RegistryKey inprocServer = clsid.OpenSubKey(clase + "\\InprocServer32"))
                    {
                        if (inprocServer == null || !filtro(inprocServer))
                        {
                            continue;
                        }

                        encontrados++;
                        log.WriteLine(inprocServer.Name);
                        foreach (string valor in inprocServer.GetValueNames())
                        {
                            log.WriteLine("    " + (valor == string.Empty ? "(Predeterminado)" : valor) + " = " + inprocServer.GetValue(valor));
                        }
                    }
                }
            }

            return encontrados;
        }

        public static bool GetDllInfo(string dllFileName)
        {
            return WriteRegistryLog(dllFileName, clave => string.Equals(Path.GetFileName(Convert.ToString(clave.GetValue(string.Empty))),
                dllFileName, StringComparison.OrdinalIgnoreCase)) > 0;
        }

        public static void OpenFileLocation(string folder)
        {
            Process.Start(Path.Combine(GetWindowsPath(), "explorer.exe"), "\"" + folder + "\"");
        }

        public static bool DecompressFile(string pathZip, string pathFolder, out bool zipFound)
        {
            zipFound = false;
            try
            {
                using (ZipArchive zip = ZipFile.OpenRead(pathZip))
                {
                    zipFound = true;
                    zip.ExtractToDirectory(pathFolder);
                }

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static bool CloseThirdPartyApp(string name)
        {
            foreach (Process process in Process.GetProcessesByName(name))
            {
                process.CloseMainWindow();
            }

            if (WaitForExitByName(name))
            {
                return true;
            }

            foreach (Process process in Process.GetProcessesByName(name).Where(p => !p.HasExited))
            {
                process.Kill();
            }

            return WaitForExitByName(name);
        }

        //ESPERA HASTA 5 SEGUNDOS A QUE NO QUEDE NINGUN PROCESO CON ESE NOMBRE (TAMBIEN LOS QUE NO INICIO ESTE PROGRAMA)
        private static bool WaitForExitByName(string name)
        {
            for (int i = 0; i < 50 && Process.GetProcessesByName(name).Length > 0; i++)
            {
                Thread.Sleep(100);
            }

            return Process.GetProcessesByName(name).Length == 0;
        }

        public static void RunThirdPartyApp(string path)
        {
            Process.Start(path);
        }

        public static void RunThirdPartyApp(string path, EventHandler onExit, string arguments)
        {
            Process process = new Process { StartInfo = new ProcessStartInfo(path, arguments), EnableRaisingEvents = true };
            process.Exited += onExit;
            process.Start();
        }

        public static string[] GetSubFoldersRegister(string folder, string name)
        {
            return Directory.GetDirectories(folder, name, SearchOption.AllDirectories);
        }

        public static void CopyFiles(string source, string target, bool subfolders, bool overwrite)
        {
            foreach (string file in Directory.GetFiles(source, "*",
                         subfolders ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly))
            {
                string targetFile = Path.Combine(target, file.Substring(source.Length).TrimStart('\\', '/'));
                Directory.CreateDirectory(Path.GetDirectoryName(targetFile));
                File.Copy(file, targetFile, overwrite);
            }
        }

        public static void DeleteFolder(string folder)
        {
            if (Directory.Exists(folder))
            {
                Directory.Delete(folder, true);
            }
        }

        public static void DeleteFile(string file)
        {
            File.Delete(file);
        }

        //LECTOR DE ARCHIVOS .INI: VALOR DE LA CLAVE EN LA SECCION, O NULL
        public static string GetIniValue(string pathIni, string section, string key)
        {
            string currentSection = null;

            foreach (string line in File.ReadAllLines(pathIni).Select(l => l.Trim()))
            {
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    currentSection = line.Substring(1, line.Length - 2).Trim();
                }
                else if (string.Equals(currentSection, section, StringComparison.OrdinalIgnoreCase) && line.Contains("=")
                         && string.Equals(line.Substring(0, line.IndexOf('=')).Trim(), key, StringComparison.OrdinalIgnoreCase))
                {
                    return line.Substring(line.IndexOf('=') + 1).Trim();
                }
            }

            return null;
        }
    }
}
