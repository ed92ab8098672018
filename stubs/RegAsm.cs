// Sustituto de RegAsm.exe del .NET Framework (no existe fuera de Windows): registra en
// HKEY_CLASSES_ROOT\CLSID las clases publicas del ensamblado, o las quita con /unregister.
// /tlb no genera la biblioteca de tipos.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Win32;

static class RegAsm
{
    static int Main(string[] args)
    {
        string pathDll = args.FirstOrDefault(a => !Regex.IsMatch(a, "^[/-][A-Za-z]+(:.*)?$"));
        bool unregister = args.Contains("/unregister");
        bool codeBase = args.Contains("/codebase");
        string runtimeVersion = Path.GetFileName(AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\'));
        Assembly assembly;

        try
        {
            assembly = Assembly.LoadFrom(pathDll);
        }
        catch (Exception ex)
        {
            Console.Error.WriteLine("RegAsm : error RA0000 : No se pudo cargar el archivo '" + pathDll + "': " + ex.Message);
            return 100;
        }

        int types = 0;
        foreach (Type type in assembly.GetExportedTypes().Where(t => t.IsClass && !t.IsAbstract))
        {
            GuidAttribute guidAttribute = (GuidAttribute)Attribute.GetCustomAttribute(type, typeof(GuidAttribute));
            Guid guid = guidAttribute != null
                ? new Guid(guidAttribute.Value)
                : new Guid(MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(type.FullName)));
            string clsid = "CLSID\\" + guid.ToString("B");

            if (unregister)
            {
                Registry.ClassesRoot.DeleteSubKeyTree(clsid, false);
            }
            else
            {
                using (RegistryKey key = Registry.ClassesRoot.CreateSubKey(clsid + "\\InprocServer32"))
                {
                    key.SetValue("", "mscoree.dll");
                    key.SetValue("ThreadingModel", "Both");
                    key.SetValue("Class", type.FullName);
                    key.SetValue("Assembly", assembly.FullName);
                    key.SetValue("RuntimeVersion", runtimeVersion);
                    if (codeBase)
                    {
                        key.SetValue("CodeBase", new Uri(Path.GetFullPath(pathDll)).AbsoluteUri);
                    }
                }
            }

            types++;
        }

        Console.WriteLine(unregister
            ? "Se anulo correctamente el registro de " + types + " tipos"
            : "Se registraron correctamente " + types + " tipos");
        return 0;
    }
}
