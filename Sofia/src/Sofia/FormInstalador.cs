using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;

namespace Sofia
{
    /// <summary>
    /// Busca y graba los instaladores (ficheros *.xint con raíz &lt;Instalador&gt;) en la carpeta de instaladores
    /// (registro "InsaladoresDir"), la misma que revisa BuscarInstaladoresCaducados.
    /// </summary>
    public class FormInstalador
    {
        private CertificadoBase Certificado;

        public FormInstalador()
        {
        }

        public FormInstalador(CertificadoBase Certificado)
        {
            this.Certificado = Certificado;
        }

        /// <summary>
        /// Menú Instaladores > Buscar: lleva el instalador elegido a la empresa instaladora del certificado
        /// </summary>
        public void Buscar(CertificadoBase Certificado)
        {
            string Fichero = ElegirFichero(new OpenFileDialog(), "Buscar Instalador");
            if (Fichero != null)
            {
                Leer(Fichero, Certificado ?? this.Certificado);
            }
        }

        /// <summary>
        /// Botón Buscar de la empresa instaladora en la página del certificado
        /// </summary>
        public void Buscar(GroupBox EmpresaInstaladora, CertificadoBase Certificado)
        {
            string Fichero = ElegirFichero(new OpenFileDialog(), "Buscar Instalador");
            if (Fichero != null)
            {
                Leer(Fichero, EmpresaInstaladora, Certificado);
            }
        }

        /// <summary>
        /// Botón Guardar de la empresa instaladora en la página del certificado
        /// </summary>
        public void Grabar(GroupBox EmpresaInstaladora, CertificadoBase Certificado)
        {
            string Fichero = ElegirFichero(new SaveFileDialog(), "Grabar Instalador " + EmpresaInstaladora.Controls["NombreInstalador"].Text);
            if (Fichero != null)
            {
                Grabar(Fichero, EmpresaInstaladora, Certificado);
            }
        }

        private static string ElegirFichero(FileDialog Dlg, string Titulo)
        {
            Dlg.InitialDirectory = ControlRegistro.LeerDirectorio("InsaladoresDir", Application.StartupPath + @"\Instaladores");
            Dlg.RestoreDirectory = true;
            Dlg.Filter = "Instaladores Sofía|*.xint";
            Dlg.Title = Titulo;
            if (Dlg.ShowDialog() != DialogResult.OK)
                return null;
            // La carpeta elegida queda como carpeta de instaladores para la revisión de carnets
            ControlRegistro.GrabarDirectorio("InsaladoresDir", Path.GetDirectoryName(Dlg.FileName));
            return Dlg.FileName;
        }

        internal void Grabar(string Fichero, GroupBox EmpresaInstaladora, CertificadoBase Certificado)
        {
            Certificado.SaveXml(Fichero, "Instalador", EmpresaInstaladora.Controls);
        }

        internal void Leer(string Fichero, GroupBox EmpresaInstaladora, CertificadoBase Certificado)
        {
            try
            {
                Certificado.LeerXml(Fichero, "Instalador", EmpresaInstaladora.Controls);
                EmpresaInstaladora.Invalidate();
            }
            catch (Exception) { MessageBox.Show("No se puede leer el fichero seleccionado"); }
        }

        internal void Leer(string Fichero, CertificadoBase Certificado)
        {
            // Si la página del certificado está a la vista, el instalador se lee sobre ella, que lo guarda al salir;
            // si no, va directamente a los datos administrativos del certificado
            Form Principal = Application.OpenForms.OfType<Form>().FirstOrDefault(f => f is ICertificado && (f as ICertificado).Certificado == Certificado);
            GroupBox Empresa = Principal == null ? null : Principal.Controls.Find("EmpresaInstaladora", true).FirstOrDefault() as GroupBox;
            if (Empresa != null)
            {
                Leer(Fichero, Empresa, Certificado);
                return;
            }
            try
            {
                XmlDocument FileXml = new XmlDocument();
                FileXml.XmlResolver = null;
                FileXml.Load(Fichero);
                foreach (XmlNode Campo in FileXml.DocumentElement.ChildNodes)
                {
                    Certificado.AddValue(CertificadoBase.SeccionDatosAdministrativos, "EmpresaInstaladora", Campo.Name, Campo.InnerText);
                }
            }
            catch (Exception) { MessageBox.Show("No se puede leer el fichero seleccionado"); }
        }
    }
}
