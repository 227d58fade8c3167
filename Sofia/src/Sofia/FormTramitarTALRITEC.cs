using Microsoft.Win32;

using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics;
using System.IO;
using System.Net.Mail;
using System.Windows.Forms;
using System.Web;

namespace Sofia {

public partial class FormTramitarTALRITEC : Form {

	private const string keyName = "HKEY_CURRENT_USER\\SOFIA3";
	private const string contactEmail = "ContactEmail";
	private const string contactPhone = "ContactPhone";

	private readonly string baseURL = Properties.Settings.Default.UrlGestoria;
	private const string uploadService = "upload.php";
	private const string submitService = "submit.php";
	private const long TWO_MiB = 2 * 1024 * 1024;

	private CertificadoBase certificado;

	// Para control de los ficheros complementarios
	private List<TextBox> controls = new List<TextBox>();

	// Constructor por defecto para el diseñador
	private FormTramitarTALRITEC() {

		// The text boxes exist only after InitializeComponent, so it must run before they are
		// added below.
		InitializeComponent();

		// Cargamos la colección de controles de archivo
		controls.Add(txtFileName1);
		controls.Add(txtFileName2);
		controls.Add(txtFileName3);
		controls.Add(txtFileName4);
		controls.Add(txtFileName5);

		// Leemos el email y teléfono
		txtEmail.Text = (Registry.GetValue(keyName, contactEmail, "") ?? "").ToString();
		// Assigning Text raises TextChanged, so saved contact data enables btnSend as the form
		// opens. GetValue gives null when the key is absent.
		txtPhone.Text = (Registry.GetValue(keyName, contactPhone, "") ?? "").ToString();
	}

	public FormTramitarTALRITEC(CertificadoBase certificado) : this() {

		this.certificado = certificado;
	}


	private void txtEmail_TextChanged(object sender, EventArgs e) {

		enableAcceptButton();
	}

	private void txtPhone_TextChanged(object sender, EventArgs e) {

		enableAcceptButton();
	}

	private void enableAcceptButton() {

		string email = txtEmail.Text.Trim().ToLower();
		string phone = txtPhone.Text.Trim().Replace(".", string.Empty).Replace(" ", string.Empty).Replace("-", string.Empty);

		// Primero comprobamos que el email sea válido (si tenemos uno)
		if (!string.IsNullOrEmpty(email)) {

			try {

				// Usamos MailAddress para validar el formato
				MailAddress m = new MailAddress(email);
				if (m.Address == email) {
					btnSend.Enabled = true;
					return;
				}
			}
			catch { }
		}

		// Comprobamos, en lugar del email, si hay un número de teléfono válido
		if (!string.IsNullOrEmpty(phone) && phone.Length >= 9) {

			long ph;
			// Separators are stripped only for this check, so "600 11-22.33" becomes "600112233"
			// (9 digits) and passes, while the phone sent keeps them.
			if (long.TryParse(phone, out ph)) {
				btnSend.Enabled = true;
				return;
			}
		}

		// En el resto de casos, deshabilitamos el botón
		btnSend.Enabled = false;
	}


	/// <summary>
	/// Shown with ShowDialog, the form closes once this handler returns on either path, because
	/// btnSend has DialogResult OK.
	/// </summary>
	private void btnSend_Click(object sender, EventArgs e) {

		string email = txtEmail.Text.Trim().ToLower();
		string phone = txtPhone.Text.Trim();
		// Notes are sent HTML-encoded, so "a<b" arrives as "a&lt;b".
		string notes = HttpUtility.HtmlEncode(txtNotas.Text.Trim());

		ControlLicencias cl = ControlLicencias.Instance;

		Cursor.Current = Cursors.WaitCursor;

		// Guardamos los valores para futuros envíos
		if (!string.IsNullOrEmpty(email)) {
			// Contact data is saved before uploading, so it persists even when the upload fails.
			Registry.SetValue(keyName, contactEmail, email);
		}

		if (!string.IsNullOrEmpty(phone)) {
			Registry.SetValue(keyName, contactPhone, phone);
		}

		// Creamos una colección donde pondremos los parámetros de la petición
		NameValueCollection parameters = new NameValueCollection();

		// Datos del cliente
		parameters.Add("email", email);
		parameters.Add("phone", phone);

		// Notas
		parameters.Add("notes", notes);

		// Comunidad donde se presenta el certificado
		parameters.Add("place", certificado.AccesoCertificado.PresentacionCertificado().ToString());

		// Datos de la licencia de Sofía
		parameters.Add("licenseNumber", cl.Number);
		parameters.Add("licenseHolder", cl.Titular);
		parameters.Add("licenseDemo", cl.Demo.ToString());
		parameters.Add("licenseCA", cl.PermitidoComunidad(certificado.AccesoCertificado.PresentacionCertificado()).ToString());
		parameters.Add("licenseInfo", cl.getLicenseInfo());


		// Ahora hacemos la primera fase de envío de la petición
		String uploadFile = CertificadoBase.backupFileName;

		// Construimos el array de ficheros a enviar
		string[] files = new string[] { uploadFile, txtFileName1.Text, txtFileName2.Text, txtFileName3.Text, txtFileName4.Text, txtFileName5.Text };
		string[] bare_names = new string[] { "xsofia", "attachment1", "attachment2", "attachment3", "attachment4", "attachment5" };
		string[] types = new string[] { "application/xml", "application/octet-stream", "application/octet-stream", "application/octet-stream", "application/octet-stream", "application/octet-stream" };
		// files, bare_names and types are parallel. Entry i of each describes the same part, with
		// the certificate backup first as XML.
		string response = HttpHelper.HttpUploadFile(string.Format("{0}{1}", baseURL, uploadService), files, bare_names, types, parameters);
		
		// Only a 12-character reply counts as the order reference; an empty or any other reply is
		// treated as failure.
		if (string.IsNullOrEmpty(response) || response.Length != 12) {

			// No hay ninguna respuesta, mostramos el error
			MessageBox.Show("No ha sido posible enviar tu petición. Por favor, inténtalo de nuevo pasados unos minutos o contacta al soporte técnico.", "Error inesperado", MessageBoxButtons.OK, MessageBoxIcon.Error);
			return;
		}

		// Abrimos el enlace para confirmar el trámite
		Process.Start(string.Format("{0}{1}?email={2}&order={3}", baseURL, submitService, HttpUtility.UrlEncode(email), HttpUtility.UrlEncode(response)));

		Cursor.Current = Cursors.Default;
		MessageBox.Show(string.Format("Número de referencia: {0}\r\n\r\nSu petición ha sido enviada correctamente. Por favor, confirme la opción de pago en la pestaña del navegador que se acaba de abrir.", response), "Trámite enviado a Gestoría Ejemplo", MessageBoxButtons.OK, MessageBoxIcon.Information);

		Cursor.Current = Cursors.Default;
	}


	/// <summary>
	/// index picks the slot in controls, from 0 for txtFileName1 to 4 for txtFileName5.
	/// </summary>
	private void selectFileName(int index) {

		using (OpenFileDialog dialogo = new OpenFileDialog()) {

			if (dialogo.ShowDialog() == DialogResult.OK) {

				if (!string.IsNullOrWhiteSpace(dialogo.FileName)) {

					// Comprobamos que el fichero a añadir no esté ya en la lista
					bool duplicado = false;
					// The slot being filled is skipped, so choosing the file already in it is
					// allowed. Names compare exactly, case included.
					for (int i = 0; i < controls.Count && !duplicado; i++) {

						if (
							i == index || 
							string.IsNullOrEmpty(controls[i].Text) ||
							controls[i].Text != dialogo.FileName
						)
							continue;

						duplicado = true;
					}

					if (!duplicado) {

						// Obtenemos la información del fichero
						FileInfo fileInfo = new FileInfo(dialogo.FileName);

						// Comprobamos que el fichero no esté por encima del límite para archivos adjuntos
						if (fileInfo.Length > TWO_MiB) {

							MessageBox.Show("El archivo seleccionado tiene un tamaño superior a 2 MiB, que es el máximo permitido.\r\n\r\nSi es una imagen, trata de bajar la resolución. Para otros archivos, trata de comprimirlos.", "Archivo demasiado grande", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						}
						else {

							// Escribimos el nombre del fichero seleccionado
							controls[index].Text = dialogo.FileName;
						}
					}
					else {

						MessageBox.Show("El archivo seleccionado ya está incluido en la lista de ficheros adjuntos.", "Archivo duplicado", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					}
				}
			}
		}
	}


	/// <summary>
	/// This handler is wired to btnSelectFile1.
	/// </summary>
	private void button1_Click(object sender, EventArgs e) {

		selectFileName(0);
	}

	private void btnSelectFile2_Click(object sender, EventArgs e) {

		selectFileName(1);
	}

	private void btnSelectFile3_Click(object sender, EventArgs e) {

		selectFileName(2);
	}

	private void btnSelectFile4_Click(object sender, EventArgs e) {

		selectFileName(3);
	}

	private void btnSelectFile5_Click(object sender, EventArgs e) {

		selectFileName(4);
	}

	private void btnRemoveFile1_Click(object sender, EventArgs e) {

		txtFileName1.Text = "";
	}

	private void btnRemoveFile2_Click(object sender, EventArgs e) {

		txtFileName2.Text = "";
	}

	private void btnRemoveFile3_Click(object sender, EventArgs e) {

		txtFileName3.Text = "";
	}

	private void btnRemoveFile4_Click(object sender, EventArgs e) {

		txtFileName4.Text = "";
	}

	private void btnRemoveFile5_Click(object sender, EventArgs e) {

		txtFileName5.Text = "";
	}
}
}
