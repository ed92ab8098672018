using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace WeldeZa.Win.Tests
{
    public class DllTests : PruebaInstalacion
    {
        private const string Registrado = "[DLL/Binario] esta registrado correctamente! Verifique archivo de registro con el nombre del [DLL/Binario]...";
        private const string NoRegistrado = "[DLL/Binario] no existe en el registro o no esta registrada correctamente!";
        private static readonly string Log = Path.Combine(Instalacion, "Componentes", "cambio_registroW10", "Log");

        [Fact]
        public void RegistraVerificaYDesregistraPorFramework()
        {
            string dll = CompilarDll(Path.Combine(Instalacion, "DLL"));
            using (Dialogos dialogos = new Dialogos())
            using (FormUpdate form = new FormUpdate())
            {
                Control<TextBox>(form, "txtPathDll").Text = dll;

                Invocar(form, "buttonRegisterDll_Click");
                Invocar(form, "buttonVerifyDll_Click");
                string registro = File.ReadAllText(Path.Combine(Log, "PruebaCom.dll.txt"));
                Invocar(form, "buttonUnregisterDll_Click");
                Invocar(form, "buttonVerifyDll_Click");

                Assert.Equal(new[] { "Se registraron correctamente 1 tipos\n", Registrado,
                        "Se anulo correctamente el registro de 1 tipos\n",
                        NoRegistrado },
                    dialogos.Textos.Select(t => t.Replace("\r", "")));
                Assert.Contains("Class = ClasePruebaCom", registro);
                Assert.Contains("RuntimeVersion = v4.0.30319", registro);
            }
        }

        [Fact]
        public void CodebasePideSuRutaYSeRegistra()
        {
            string dll = CompilarDll(Path.Combine(Instalacion, "DLL"));
            string tlb = Path.ChangeExtension(dll, "tlb");
            File.WriteAllText(tlb, "");
            using (Dialogos dialogos = new Dialogos())
            using (FormUpdate form = new FormUpdate())
            {
                Control<TextBox>(form, "txtPathDll").Text = dll;
                Control<CheckBox>(form, "chkCodeBase").Checked = true;
                Invocar(form, "buttonRegisterDll_Click");
                Assert.Equal("Debe existir una ruta del componente [CodeBase] valido para continuar!", dialogos.Textos.Single());

                Control<TextBox>(form, "txtPathCodeBase").Text = tlb;
                Invocar(form, "buttonRegisterDll_Click");
                Invocar(form, "buttonVerifyDll_Click");
                Invocar(form, "buttonUnregisterDll_Click");

                Assert.Contains("CodeBase = file:///", File.ReadAllText(Path.Combine(Log, "PruebaCom.dll.txt")));
            }
        }

        [Fact]
        public void OtroUsaRegsvr32YRutasVaciasSeInforman()
        {
            string dll = CompilarDll(Path.Combine(Instalacion, "DLL"));
            using (Dialogos dialogos = new Dialogos())
            using (FormUpdate form = new FormUpdate())
            {
                TextBox txtPathDll = Control<TextBox>(form, "txtPathDll");
                Control<ComboBox>(form, "comboBoxFrmwkPath").SelectedIndex = 1;
                string[] botones = { "buttonRegisterDll_Click", "buttonUnregisterDll_Click" };

                txtPathDll.Text = dll;
                foreach (string boton in botones)
                    Invocar(form, boton);
                Invocar(form, "buttonVerifyDll_Click");
                Assert.True(File.Exists(Path.Combine(Log, "PruebaCom.dll.txt")));

                txtPathDll.Text = dll + ".no_existe";
                foreach (string boton in botones)
                    Invocar(form, boton);

                txtPathDll.Text = "";
                foreach (string boton in botones.Concat(new[] { "buttonVerifyDll_Click" }))
                    Invocar(form, boton);

                Assert.Equal(new[] { "", "", NoRegistrado }, dialogos.Textos.Take(3));
                Assert.All(dialogos.Textos.Skip(3).Take(2), t => Assert.StartsWith("No se pudo cargar el modulo", t));
                Assert.Equal(new[] { "Debe existir una ruta del componente [DLL/Binario] valido para continuar!",
                    "Debe existir una ruta del componente [DLL/Binario] valido para continuar!",
                    "Debe existir una ruta del componente [DLL/Binario] valido para validar!" }, dialogos.Textos.Skip(5));
            }
        }
    }
}
