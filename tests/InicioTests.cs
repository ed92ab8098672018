using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using WeldeZa.Util;
using Xunit;

namespace WeldeZa.Win.Tests
{
    public class InicioTests : PruebaInstalacion
    {
        [Fact]
        public void AlIniciarVaciaLasCarpetasTomaElConfigYListaLosFrameworks()
        {
            Escribir(Path.Combine(Instalacion, "UPDATES", "ACTUALIZADOR", "anterior_A_1", "leeme.txt"), "");
            string config = CopiarConfig();

            using (FormUpdate form = new FormUpdate())
            {
                Assert.Empty(Directory.GetFileSystemEntries(Path.Combine(Instalacion, "UPDATES", "ACTUALIZADOR")));
                Assert.True(Directory.Exists(Path.Combine(Instalacion, "UPDATES", "MASTER")));
                Assert.Equal(config, Control<TextBox>(form, "textPathConfig").Text);
                Assert.Equal(new[] { "Framework v4.0.30319", "OTRO (regsvr32)" },
                    Control<ComboBox>(form, "comboBoxFrmwkPath").Items.Cast<KeyValuePair<string, string>>().Select(i => i.Value));
            }
        }

        [Fact]
        public void UnaSegundaCopiaTerminaYLaPrimeraSigue()
        {
            // El programa se inicia como lo hace el README: con la copia del runtime que lleva su nombre
            string programa = Path.Combine(Stubs, "..", "..", "src", "bin", "Debug", "net48", "WeldeZa.Win");
            Process primera = Process.Start(programa, "\"" + programa + ".exe\"");
            try
            {
                Thread.Sleep(3000);
                Process segunda = Process.Start(programa, "\"" + programa + ".exe\"");
                Assert.True(segunda.WaitForExit(10000));
                Assert.False(primera.HasExited);
            }
            finally
            {
                primera.Kill();
            }
        }

        [Fact]
        public void LaClaveDeSoporteHabilitaElMenuYOtraSeRechaza()
        {
            using (Dialogos dialogos = new Dialogos())
            using (FormUpdate form = new FormUpdate())
            {
                ManagerUtil.Variables.HabilitaMenuAdministrador = false;
                Control<TextBox>(form, "textBoxPswdAdminAccess").Text = "otra";
                Invocar(form, "buttonAdminAccess_Click");
                Assert.Equal(new[] { "Error al intentar acceder, intente con otra clave!" }, dialogos.Textos);
                Assert.False(ManagerUtil.Variables.HabilitaMenuAdministrador);

                Control<TextBox>(form, "textBoxPswdAdminAccess").Text = "Soporte2026 ";
                Invocar(form, "buttonAdminAccess_Click");
                Assert.True(ManagerUtil.Variables.HabilitaMenuAdministrador);
                Assert.Single(dialogos.Textos);
            }
        }
    }
}
