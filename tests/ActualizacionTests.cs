using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Timers;
using WeldeZa.Bussiness;
using Xunit;

namespace WeldeZa.Win.Tests
{
    public class ActualizacionTests : PruebaInstalacion
    {
        private const string Fin = "Fin de la actualización";

        private static string CrearZip(string nombre, string origen)
        {
            string zip = Path.Combine(Instalacion, "UpdatesApp", nombre);
            Directory.CreateDirectory(Path.GetDirectoryName(zip));
            ZipFile.CreateFromDirectory(origen, zip);
            return zip;
        }

        [Fact]
        public void ElZipAReemplazaArchivosCorreScriptsDllsYBatsYSeBorra()
        {
            Consultar("DROP TABLE IF EXISTS prueba_actualizacion");
            CopiarConfig();
            string origen = Path.Combine(Instalacion, "UPDATES", "origen");
            Escribir(Path.Combine(origen, "leeme.txt"), "nuevo");
            Escribir(Path.Combine(origen, "SQL", "001.sql"), "CREATE TABLE prueba_actualizacion (id int);");
            CompilarDll(Path.Combine(origen, "DLL"));
            Escribir(Path.Combine(origen, "BAT", "a.bat"), "echo a");
            string zip = CrearZip("paquete_A_1.zip", origen);
            Directory.Delete(origen, true);
            Process aplicacion = Process.Start(Path.Combine(Stubs, "Ecb-Cont.exe"));

            using (Dialogos dialogos = new Dialogos())
            using (FormUpdate form = new FormUpdate())
            {
                Invocar(form, "RunUpdate_Start");

                Assert.Equal(new[] { Fin }, dialogos.Textos);
                Assert.True(aplicacion.HasExited);
                Assert.Equal("nuevo", File.ReadAllText(Path.Combine(Instalacion, "leeme.txt")));
                Assert.Equal(1L, Consultar("SELECT count(*) FROM pg_tables WHERE tablename = @parametro", "prueba_actualizacion"));
                Assert.True(new ManagerBussiness().VerifyDllComponent(Path.Combine(Stubs, "Windows", "Microsoft.NET", "Framework", "v4.0.30319"),
                    Path.Combine(Instalacion, "DLL", "PruebaCom.dll")));
                Assert.False(Directory.Exists(Path.Combine(Instalacion, "UPDATES", "ACTUALIZADOR", "paquete_A_1")));
                Assert.False(File.Exists(zip));
            }
        }

        [Fact]
        public void ElZipMCorreElInstaladorYAlTerminarSeBorra()
        {
            string origen = Path.Combine(Instalacion, "UPDATES", "origen");
            Directory.CreateDirectory(origen);
            File.Copy(Path.Combine(Stubs, "setup.exe"), Path.Combine(origen, "setup.exe"));
            string zip = CrearZip("paquete_M_1.zip", origen);
            Directory.Delete(origen, true);

            using (Dialogos dialogos = new Dialogos())
            using (FormUpdate form = new FormUpdate())
            {
                Invocar(form, "RunUpdate_Start");

                Assert.Equal(Fin, dialogos.Esperar(Fin));
                Assert.StartsWith("Se procedera a abrir instalador", dialogos.Textos[0]);
                Assert.False(Directory.Exists(Path.Combine(Instalacion, "UPDATES", "MASTER", "paquete_M_1")));
                Assert.False(File.Exists(zip));
            }
        }

        [Fact]
        public void SinZipConNombreSinTipoOQueNoEsArchivoSeAvisa()
        {
            string carpeta = Directory.CreateDirectory(Path.Combine(Instalacion, "UpdatesApp")).FullName;
            string[] zips = { null, "paquete.zip", "paquete_A_1.zip" };
            string[] avisos = { "¡Sin Actualizaciones disponibles por el momento!", "No se pudo completar la Actualización.",
                "No se pudo descargar la Actualización." };

            for (int i = 0; i < zips.Length; i++)
            {
                if (zips[i] != null)
                    File.WriteAllText(Path.Combine(carpeta, zips[i]), "no es un zip");
                using (Dialogos dialogos = new Dialogos())
                using (FormUpdate form = new FormUpdate())
                {
                    Invocar(form, "RunUpdate_Start");
                    Assert.StartsWith(avisos[i], dialogos.Textos[0]);
                    Assert.Equal(Fin, dialogos.Textos[1]);
                }

                Directory.GetFiles(carpeta).ToList().ForEach(File.Delete);
            }
        }

        [Fact]
        public void AbrirLaAplicacionAvisaLaIniciaYPreguntaAntesDeCerrar()
        {
            File.Copy(Path.Combine(Stubs, "Ecb-Cont.exe"), Path.Combine(Instalacion, "Ecb-Cont.exe"));
            using (Dialogos dialogos = new Dialogos())
            using (FormUpdate form = new FormUpdate())
            {
                form.Show();
                Invocar(form, "linkLabelOpenApp_LinkClicked");
                // Al mostrarse el formulario arranca la actualizacion en 4 segundos: se detiene antes
                ((Timer)typeof(FormUpdate).GetField("timerECmain", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null)).Stop();

                Process aplicacion = Process.GetProcessesByName("Ecb-Cont").Single();
                aplicacion.Kill();
                Assert.StartsWith("¡Se procedera a cerrar este aplicativo", dialogos.Textos[0]);
                Assert.StartsWith("Se cerrara este aplicativo", dialogos.Textos[1]);
                Assert.True(form.IsDisposed);
            }
        }
    }
}
