/*
 * Decides which program features are enabled from an encoded license file next to the executable.
 * The constructor decodes Licencia.bin with the C: volume serial number as an input, loads it as
 * XML and turns the presence of specific nodes into feature flags. A missing file leaves the demo
 * defaults, and any exception switches to evaluation mode. Licenciar obtains the license XML
 * through UpdateManager, encodes it with the same serial, writes Licencia.bin and marks the
 * license as used. GetCheck compares a checksum built from a seed string.
 */
using System;
using System.Linq;
using System.Text;
using System.IO;
using System.Xml.Serialization;
using System.Xml;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace Sofia
{
    class ControlLicencias
    {
        /// <summary>
        /// Starts true, so a machine with no license file runs as demo with every feature flag
        /// false.
        /// </summary>
        bool _Demo = true;
        bool _AutoUpdate; 
        bool _CalcAvanzados;


        [DllImport("kernel32.dll")]
        static extern long GetVolumeInformation(
     string PathName,
     StringBuilder VolumeNameBuffer,
     UInt32 VolumeNameSize,
     ref UInt32 VolumeSerialNumber,
     ref UInt32 MaximumComponentLength,
     ref UInt32 FileSystemFlags,
     StringBuilder FileSystemNameBuffer,
     UInt32 FileSystemNameSize);


        bool _TextoMemoriaDescri;
        bool _CustomPdf;
        internal bool AutoUpdate
        {
            get { return _AutoUpdate; }
        }

        internal bool CalcAvanzados
        {
            get { return _CalcAvanzados; }
        }
        internal bool PermitirGetTextos
        {
            get { return _TextoMemoriaDescri; }
        }

        internal bool Demo
        {
            get { return _Demo; }
        }
        
        internal bool CustomPdf
        {
            get { return _CustomPdf; }
        }

        /// <summary>
        /// La licencia del programa (FormPrincipal.Licencia).
        /// </summary>
        public static ControlLicencias Instance
        {
            get { return FormPrincipal.Licencia; }
        }

        /// <summary>
        /// Número de licencia registrado (guardado en Base64 por ControlRegistro al registrar).
        /// </summary>
        internal string Number
        {
            // Base64-decodes the "Licencia" registry value and reads the resulting bytes as ASCII.
            get { return Encoding.ASCII.GetString(Convert.FromBase64String(ControlRegistro.LeerDirectorio("Licencia", ""))); }
        }

        internal string Titular
        {
            // Looks for Titular two levels below the document root. Returns an empty string when
            // no license is loaded or the node is absent.
            get { return _LicenciaXML != null && _LicenciaXML.SelectSingleNode("*/*/Titular") != null ? _LicenciaXML.SelectSingleNode("*/*/Titular").InnerText : ""; }
        }

        internal string getLicenseInfo()
        {
            return string.Format("Demo={0};AutoUpdate={1};CalcAvanzados={2};TextosMemoria={3};CustomPdf={4}", _Demo, _AutoUpdate, _CalcAvanzados, _TextoMemoriaDescri, _CustomPdf);
        }

        public XmlDocument _LicenciaXML;
        internal ControlLicencias()
        {
            try
            {
                if (System.IO.File.Exists(Application.StartupPath + "\\Licencia.bin"))
                {
                    FileStream da = new FileStream(Application.StartupPath + "\\Licencia.bin", FileMode.Open, FileAccess.Read, FileShare.Read);
                    // The serial passed to the decoder is the same value Licenciar passes when
                    // encoding the file.
                    MemoryStream OpenStream = SofiaUpLoadManager.Codificar.Decode(da, "Sofia", GetNumeroDeSerie());
                    _LicenciaXML = new XmlDocument();
                    // A null resolver stops the loader from fetching external entities or DTDs
                    // referenced by the XML.
                    _LicenciaXML.XmlResolver = null;
                    _LicenciaXML.Load(OpenStream);
                    _Demo = false;
                    // Each feature is enabled only by the presence of its node two levels under
                    // the root; the node's content is not read.
                    _AutoUpdate = _LicenciaXML.SelectSingleNode("*/*/AutoUpdate") != null;
                    _TextoMemoriaDescri = _LicenciaXML.SelectSingleNode("*/*/CBMemoriaDescrip") != null;
                    _CalcAvanzados = _LicenciaXML.SelectSingleNode("*/*/CBCalcAvanzada") != null;
                    _CustomPdf = _LicenciaXML.SelectSingleNode("*/*/Custom") != null;
                }
            }
            catch (Exception)
            {
                SetVersionEvaluacion();
            }
        }

        private void SetVersionEvaluacion()
        {
            this._AutoUpdate = false;
            this._CalcAvanzados = false;
            this._TextoMemoriaDescri = false;
            this._Demo = true;
        }
        /// <summary>
        /// Splits Semilla into groups of four and builds one character for each group except the
        /// last, then compares the result with UserCheckSum. A digit at the start of a group
        /// contributes its half, truncated; a non-digit contributes a Semilla character chosen by
        /// GetIndex. Example: "4ABC7DEF9GHI" becomes "4ABC-7DEF-9GHI-"; the groups at offsets 0 and
        /// 5 yield "2" and "3", so the checksum must be "23". Semilla's length must be a multiple
        /// of four, otherwise Substring throws.
        /// </summary>
        public bool GetCheck(string Semilla, string UserCheckSum)
        {
            StringBuilder result = new StringBuilder();
            int i;
            for (i = 0; i < Semilla.Length; i = i + 4)
            {
                result.AppendFormat("{0}-", Semilla.Substring(i, 4));
            }
            string Clave = result.ToString();
            string NewNumber = "";
            for (int Indx = 0; Indx < Clave.Length - 5; Indx += 5)
            {
                int iValor;
                if (Int32.TryParse(Clave[Indx].ToString(), out iValor))
                {
                    NewNumber += (iValor / 2).ToString();
                }
                else
                {
                    NewNumber += Semilla[GetIndex(Semilla, Indx)];
                }
            }

            return NewNumber == UserCheckSum;
        }

        /// <summary>
        /// i is an offset into the dashed key, not into Semilla. Any out-of-range result falls back
        /// to index 0; for example, i = 0 gives Semilla.Length, which maps to 0.
        /// </summary>
        int GetIndex(string Semilla, int i)
        {
            int value = Semilla.Length - i;
            if (value >= 0 && value < Semilla.Length)
                return value;
            else
                return 0;
        }

        internal bool Licenciar(string Licencia)
        {
            UpdateManager manMana = new UpdateManager(this);

            string Algo = manMana.GetFileLicencia(Licencia, GetNumeroDeSerie());

            XmlDocument xmldoc1 = new XmlDocument();
            xmldoc1.XmlResolver = null;
            // Parsing happens before the try, so malformed XML propagates directly and no file is
            // created.
            xmldoc1.LoadXml(Algo);

            MemoryStream EntradaStream = null;
            FileStream SalidaStream = null;
            MemoryStream mstream = null;
            try
            {
                EntradaStream = new MemoryStream();
                SalidaStream = new FileStream(Application.StartupPath + "\\Licencia.bin", FileMode.Create, FileAccess.ReadWrite, FileShare.None);

                xmldoc1.Save(EntradaStream);

                EntradaStream.Position = 0;
                mstream = SofiaUpLoadManager.Codificar.Encode(EntradaStream, "Sofia", GetNumeroDeSerie());
                mstream.Position = 0;
                SalidaStream.Write(mstream.ToArray(), 0, (int)mstream.Length);
                //Cerrar
                EntradaStream.Close();
                SalidaStream.Close();
                mstream.Close();

                // The license is marked as used, remotely and in the registry, only after
                // Licencia.bin has been fully written.
                manMana.MarcarLicenciaUsada(Licencia, GetNumeroDeSerie());
                ControlRegistro.MarcarLicenciaUsuada(Licencia);

                MessageBox.Show("Sofía se ha registrado correctamente", "Sofía", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return true;
            }
            catch (Exception)
            {
                // On any failure, the possibly partial Licencia.bin is removed (errors from the
                // delete are ignored) and the open streams are closed before a generic exception
                // is thrown.
                try
                {
                    System.IO.File.Delete(Application.StartupPath + "\\Licencia.bin");
                }
                catch
                { }

                if (EntradaStream != null)
                    EntradaStream.Close();
                if (SalidaStream != null)
                    SalidaStream.Close();
                if (mstream != null)
                    mstream.Close();

                throw new Exception("B000B");
            }
        }

        public string GetNumeroDeSerie()
        {
            uint idSerial = 0;
            uint lpMaximumComponentLength = 0;
            StringBuilder sVolumeName = new StringBuilder(256);
            uint pFileSystemFlags = 0;
            StringBuilder sFileSystemName = new StringBuilder(256);

            GetVolumeInformation("C:\\", sVolumeName, (uint)sVolumeName.Capacity,
                                              ref idSerial, ref lpMaximumComponentLength,
                                               ref  pFileSystemFlags, sFileSystemName,
                                              (uint)sFileSystemName.Capacity);

            // Returns the serial as uppercase hexadecimal without leading zeros. idSerial starts
            // at 0, so the result reads "0" if the API leaves it unset.
            return Convert.ToString((Int64)idSerial, 16).ToUpper() ;
        }

        internal bool PermitidoComunidad(Sofia.CertificadoBase.LugarCertificado lugarCertificado)
        {
            // Each region is allowed only when its node exists. With no license loaded, or for an
            // unlisted region, the result is false.
            if (_LicenciaXML != null)
                switch (lugarCertificado)
                {
                    case Sofia.CertificadoBase.LugarCertificado.Madrid:
                        return _LicenciaXML.SelectSingleNode("*/*/CBMadrid") != null;
                    case Sofia.CertificadoBase.LugarCertificado.CastillaMancha:
                        return _LicenciaXML.SelectSingleNode("*/*/CBCYM") != null;
                    case Sofia.CertificadoBase.LugarCertificado.CastillaLeon:
                        return _LicenciaXML.SelectSingleNode("*/*/CBCYL") != null;
                    case Sofia.CertificadoBase.LugarCertificado.Andalucia:
                        return _LicenciaXML.SelectSingleNode("*/*/Andalucia") != null;
                    default:
                        break;
                }

            return false;
        }
    }
}
