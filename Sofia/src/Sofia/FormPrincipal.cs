namespace Sofia
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Threading;
    using System.Windows.Forms;

    using Sofia.Properties;
    using System.Diagnostics;
    using System.ComponentModel;
    using Sofia.VisualClassLibrary.Common;
    using System.IO;
    using System.Xml;

    /// <summary>
    /// Formulario Principal de la aplicación
    /// </summary>
    public partial class FormPrincipal : FormBase, IControlBarraTareas
    {
        /// <summary>
        /// These texts are both the node captions and the keys matched in Arbol_AfterSelect, so
        /// changing one changes both.
        /// </summary>
        public const string PagMemoriaTecnicaMTD3 = "Medida y protección";
        public const string PagMemoriaTecnicaMTD4 = "Instalación de Enlace";
        public const string PagMemoriaTecnicaMTD5 = "Instalación Interior";
        public const string PagMemoriaTecnicaMTD6 = "Memoria Descriptiva";

        /// <summary>
        /// Propiedad pública para determinar si una actualización en curso
        /// </summary> 
        public static Boolean AutoUpdate = false;

        /// <summary>
        /// Oculta el circuito de sobretensiones en el certificado de Canarias
        /// </summary>
        public static bool ocultarCircuitoSobretensiones = false;

        /// <summary>
        /// This is shared by the whole application and is set when FormPrincipal is initialised.
        /// </summary>
        internal static ControlLicencias Licencia;

        /// <summary>
        /// This is kept so CopiarDatosCertificadoActualACertificados can walk the block nodes. It
        /// still points to the previous tree after Bienvenido_Click clears the nodes.
        /// </summary>
        private TreeNode NodoCertificados;

        private Mutex _IniciandoApp;

        protected Control ControlActual;

        private XmlDocument DocumentoXML = new XmlDocument();

        /// <summary>
        /// Generación automática (/GENAUTO, /GENESQUEMAS): exporta el pdf sin intervención del usuario y cierra
        /// </summary>
        private bool GenerarPdf;

        private bool SoloEsquemas;

        public FormPrincipal(Mutex IniciandoApp)
        {
            this.Inicializar(IniciandoApp);
        }

        /// <summary>
        /// Inicializador del formulario principal de la aplicación cuando se abre un proyecto o certificado nuevo
        ///  </summary>
        /// <param ///name="IniciandoApp">Mutex que determina que se está ejecutando ya una instancia de la aplicación</param>
        /// <param ///name="FileName">Nombre del proyecto o certificado a abrir nada más cargar la aplicación</param>
        public FormPrincipal(Mutex IniciandoApp, String FileName)
        {
            this.Inicializar(IniciandoApp);
            // A file passed at startup is loaded before the form is shown. If loading fails, a
            // message is shown and the form still opens with an empty certificate.
            this.LeerCertificado(FileName);
        }

        /// <summary>
        /// Inicializador para la generación automática del pdf de un certificado
        ///  </summary>
        /// <param ///name="FileName">Certificado a exportar; el pdf se escribe junto a él con extensión .pdf</param>
        /// <param ///name="GenerarPdf">Exportar a pdf al mostrarse y cerrar</param>
        /// <param ///name="SoloEsquemas">Exportar sólo las páginas de esquemas</param>
        public FormPrincipal(Mutex IniciandoApp, String FileName, bool GenerarPdf, bool SoloEsquemas)
        {
            this.GenerarPdf = GenerarPdf;
            this.SoloEsquemas = SoloEsquemas;
            this.Inicializar(IniciandoApp);
            this.LeerCertificado(FileName);
            this.FileName = FileName;
        }

        private String FileName;

        /// <summary>
        /// Inicializador del formulario principal de la aplicación
        ///  </summary>
        /// <param ///name="IniciandoApp">Mutex que determina que se está ejecutando ya una instancia de la aplicación</param>
        private void Inicializar(Mutex IniciandoApp)
        {
            this._IniciandoApp = IniciandoApp;
            // The designer controls must exist before notifyIcon is given its own icon.
            this.InitializeComponent();

            // Carga el icono propio para el boton de actualizaciones
            this.notifyIcon.Icon = Resources.Update;

            // Comprueba si tiene licencia
            this.ComprobarLicencia();

            // Actualiza el título de la aplicación
            this.SetName(String.Empty);
        }

        /// <summary>
        /// Método de respuesta al clic en el menú de Salir, cierra la aplicación
        /// </summary>
        private void salirToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
        }

        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Método de respuesta al clic en el arbol, muestra los controles en la ventana principal de la
        ///     aplicación
        /// </summary>
        private void treeView1_AfterSelect_1(object sender, TreeViewEventArgs e)
        {
            Control controlNuevo = new CertificadoPag(this) { Parent = this.BarraDespLateral.Panel2 };
            controlNuevo.Refresh();
        }

        /// <summary>
        /// Método de respuesta para el menú que crea un nuevo certificado
        ///  </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            this.Nuevo();
        }

        /// <summary>
        /// Método para crear el arbol inicial y mostrar los controles apropiados
        ///  </summary>
        public void Nuevo()
        {
            try
            {
                // Llamar al asistente de configuración
                FormAsistente frm = new FormAsistente(this.Certificado, Licencia);
                DialogResult respuesta = frm.ShowDialog(this); // Bloqueante

                if (respuesta == DialogResult.OK)
                {
                    // Elimina cualquier grid que pueda contener el control mostrado
                    if (this.ControlActual is IGrid)
                    {
                        (this.ControlActual as IGrid).ClearGrid();
                    }

                    // Componer esquema del arbol del modo
                    CertificadoPag NuevoControl = this.MontarEsquemaCertificado();

                    // Montar un control de cada tipo en el panel de la derecha
                    // (el asistente ya ha borrado el certificado: la página anterior no graba en él)
                    CertificadoBase.DisableSave = true;
                    this.Mostrar(NuevoControl);

                    // Habilitar el menu grabar
                    this.grabarToolStripMenuItem.Enabled = true;
                    this.exportarAPdfToolStripMenuItem.Enabled = true;

                    // Hacemos que aparezca en el titulo la leyenda nuevo
                    this.SetName("Nuevo");

                    ////marcamos la fecha actual
                    NuevoControl.FCertificado.Value = DateTime.Today;

                    ////Llamar al proceso que oculta los campos que no van
                    NuevoControl.InicializarNuevo();
                }
            }
            finally
            {
                // DisableSave is always reset to false, whether the wizard was accepted, cancelled
                // or threw.
                CertificadoBase.DisableSave = false;
            }
        }

        /// <summary>
        /// Método para montar el esquema del certificado actualmente abierto
        ///  </summary>
        private CertificadoPag MontarEsquemaCertificado()
        {
            this.MontarArbol();
            CertificadoPag ControlNuevo = new CertificadoPag(this);
            return ControlNuevo;
        }

        /// <summary>
        /// Método para activar un control determinado en el lado derecho de la aplicación
        /// </summary>
        /// <param ///name="ActivarControl">Instancia del Control a mostrar</param>
        private void Mostrar(Control ActivarControl)
        {
            if (ActivarControl != null)
            {
                // Scroll positions are reset before attaching, so every page opens at the
                // top-left.
                this.BarraDespLateral.Panel2.VerticalScroll.Value = 0;
                this.BarraDespLateral.Panel2.HorizontalScroll.Value = 0;
                ActivarControl.Parent = this.BarraDespLateral.Panel2;
                ActivarControl.Refresh();
            }

            // The new page is attached before the old one is saved and disposed. The old page
            // writes its data back unless CertificadoBase.DisableSave is set. If ActivarControl is
            // null, the old page is still disposed and ControlActual becomes null.
            if (this.ControlActual != null)
            {
                if (!CertificadoBase.DisableSave && this.ControlActual is ISofiaConsitente)
                {
                    (this.ControlActual as ISofiaConsitente).SaveData();
                }

                this.ControlActual.Parent = null;
                this.ControlActual.Dispose();
            }

            this.ControlActual = ActivarControl;
        }

        /// <summary>
        /// Método para montar el arbol de certificados y mandar a mostrar el control respectivo
        /// </summary>
        private void MontarArbol()
        {
            this.Arbol.Nodes.Clear();

            // Montar nodos de arbol de documentos
            TreeNode RaizDocumentacion = this.Arbol.Nodes.Add("Documentación");

            // Montar nodo de Detalle de Certificados
            this.NodoCertificados = RaizDocumentacion.Nodes.Add("Certificados");

            // Montar Si es individual
            this.NodoCertificados.Nodes.Add(this.Certificado.AccesoCertificado.Individual ? "Certificado" : "Certificado Base");

            // Montar Memorias Técnicas
            if (!this.Certificado.AccesoCertificado.ComMemoriaTecnia())
            {
                RaizDocumentacion.ExpandAll();

                return;
            }

            TreeNode NodoMemoriaTecnica = RaizDocumentacion.Nodes.Add("Memoria Técnica");

            // Detalle de Instalación de Enlace
            NodoMemoriaTecnica.Nodes.Add(PagMemoriaTecnicaMTD4);

            // Detalle de Instalación Interior
            NodoMemoriaTecnica.Nodes.Add(PagMemoriaTecnicaMTD5);

            // Detalle de Medida y Protección
            if (this.Certificado.AccesoCertificado.PresentacionCertificado() != CertificadoBase.LugarCertificado.CastillaMancha)
            {
                NodoMemoriaTecnica.Nodes.Add(PagMemoriaTecnicaMTD3);
            }

            // Detalle de Memoria Descriptiva
            NodoMemoriaTecnica.Nodes.Add(PagMemoriaTecnicaMTD6);

            // Enseñar los treeNodes de Cert y MT al completo
            if (this.Certificado.AccesoCertificado.Individual)
            {
                this.Arbol.ExpandAll();
                return;
            }

            // Modifications and reforms list only general services, and always at least one node,
            // even when NumServicios is zero. Every other motive gets one node per unit of each
            // use, and a use with a zero count is left out.
            if (this.Certificado.AccesoCertificado.MotivoBloque() == CertificadoBase.MotivoCertificado.Modificacion ||
                this.Certificado.AccesoCertificado.MotivoBloque() == CertificadoBase.MotivoCertificado.Reforma)
            {
                // servicios generales con Offset 1, para que siempre haya un nodo.
                this.MontarCertificadosBloque(this.NodoCertificados, CertificadoBase.UsoInstalacion.ServiciosGenerales, "NumServicios", "Servicios generales", 1);
            }
            else
            {
                this.MontarCertificadosBloque(this.NodoCertificados, CertificadoBase.UsoInstalacion.ViviendaBasica, "NumViviendas", "Vivienda Básica");
                this.MontarCertificadosBloque(this.NodoCertificados, CertificadoBase.UsoInstalacion.ViviendaElevada, "NumVivElevadas", "Vivienda Elevada");
                this.MontarCertificadosBloque(this.NodoCertificados, CertificadoBase.UsoInstalacion.LocalyOficinas, "NumLocales", "Locales");
                this.MontarCertificadosBloque(this.NodoCertificados, CertificadoBase.UsoInstalacion.ServiciosGenerales, "NumServicios", "Servicios generales");
                this.MontarCertificadosBloque(this.NodoCertificados, CertificadoBase.UsoInstalacion.Garaje, "NumGarajes", "Garajes");
                this.MontarCertificadosBloque(this.NodoCertificados, CertificadoBase.UsoInstalacion.OtrasInstalaciones, "NumOtras", "Otras");
            }

            RaizDocumentacion.Expand();
            NodoMemoriaTecnica.ExpandAll();
        }

        /// <summary>
        /// Método para montar el nodo de un bloque
        /// </summary>
        /// <param ///name="DetalleCert">Nodo que debe ser el padre en donde poner los nodos</param>
        /// <param ///name="Uso">Tipo de instalación</param>
        /// <param ///name="ValorCertificado">Cadena de enlace en el certificado con el valor que se necesita extraer</param>
        /// <param ///name="Texto">Texto del nodo con lo que se va a mostrar</param>
        private void MontarCertificadosBloque(TreeNode DetalleCert, CertificadoBase.UsoInstalacion Uso, string ValorCertificado, string Texto)
        {
            this.MontarCertificadosBloque(DetalleCert, Uso, ValorCertificado, Texto, 0);
        }

        /// <summary>
        /// Método para montar el nodo de un bloque
        /// </summary>
        /// <param ///name="DetalleCert">Nodo que debe ser el padre en donde poner los nodos</param>
        /// <param ///name="Uso">Tipo de instalación</param>
        /// <param ///name="ValorCertificado">Cadena de enlace en el certificado con el valor que se necesita extraer</param>
        /// <param ///name="Texto">Texto del nodo con lo que se va a mostrar</param>
        /// <param ///name="OffSet">Valor de desplazamiento para los bloques que comienzan en 0</param>
        private void MontarCertificadosBloque(TreeNode DetalleCert, CertificadoBase.UsoInstalacion Uso, string ValorCertificado, string Texto, int OffSet)
        {
            double Valor;
            // A count of zero is replaced by OffSet. The default offset of 0 adds no nodes for
            // that use, while an offset of 1 always adds a single node with index 0.
            if ((Valor = this.Certificado.AccesoCertificado.GetValorString(ValorCertificado).ConvertToDouble(0)) == 0)
            {
                Valor = OffSet;
            }

            // Pre-decrementing turns a count into indices counting down: a count of 3 adds nodes
            // with indices 2, 1 and 0, in that order. A count of 2.5 gives indices 1 and 0,
            // because the cast truncates 1.5 and 0.5. A negative count adds nothing.
            while (--Valor >= 0)
            {
                TreeNode NodoNuevo = new TreeNode(Texto);
                CertificadoNodo TemporalTag = new CertificadoNodo(Uso, (int)Valor, NodoNuevo);
                NodoNuevo.Tag = TemporalTag;

                DetalleCert.Nodes.Add(NodoNuevo);

                // The text is set after the node is in the tree. Until then the node shows the
                // generic Texto.
                TemporalTag.SetTextNodo(this.Certificado);
            }
        }

        /// <summary>
        /// Método para invocar SEE Building para realizar los esquemas unifilares de la instalación
        ///  </summary>
        private void editorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string DirProgramFiles = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles);

            try
            {
                String SeeExe = ControlRegistro.LeerDirectorio("DirSeeBuilding", DirProgramFiles + "\\SEE Building LT");

                // Only the directory is checked here. A missing CAEManager.exe makes Process.Start
                // throw, which leads to the catch below.
                if (!Directory.Exists(SeeExe))
                {
                    SeeExe = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles) + "\\SEE Elec";
                }

                Process.Start(new ProcessStartInfo(SeeExe + "\\CAEManager.exe") { UseShellExecute = true });
            }
            catch
            {
                if (MessageBox.Show("No se encuentra SEE Building\n ¿Desea buscarlo ahora?", "Sofía", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    OpenFileDialog ofd = new OpenFileDialog();
                    ofd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles);
                    ofd.CheckFileExists = true;
                    ofd.FileName = "CAEManager.exe";
                    ofd.Filter = "SEE Building|*.exe";
                    ofd.Multiselect = false;
                    ofd.RestoreDirectory = true;
                    ofd.Title = "Buscar CAEManager.exe";
                    // The chosen folder is stored and the launch is retried. If it fails again,
                    // the user is asked again, until they decline or the start succeeds.
                    if (ofd.ShowDialog() == DialogResult.OK && File.Exists(ofd.FileName))
                    {
                        ControlRegistro.GrabarDirectorio("DirSeeBuilding", Path.GetDirectoryName(ofd.FileName));
                        editorToolStripMenuItem_Click(sender, e);
                    }
                }
            }
        }

        /// <summary>
        /// Método para mostrar el control activo del arbol
        /// </summary>
        private void SeleccionItemArbol(object sender, TreeViewEventArgs e)
        {
        }

        private void BarraDeEstado_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
        }

        private void FormPrincipal_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Método para activar el botón en la barra de herramientas
        /// </summary>
        public void ActivarSiguiente()
        {
            this.BotonBarraSig.Visible = true;
        }

        public event OnSiguienteClickHandle OnSiguienteClick;

        private void BotonBarraSig_Click(object sender, EventArgs e)
        {
            if (this.OnSiguienteClick != null)
            {
                // Subscribers receive the page currently shown on the right. Without subscribers,
                // the click does nothing.
                this.OnSiguienteClick(this.ControlActual);
            }
        }

        private void FormPrincipal_Shown(object sender, EventArgs e)
        {
            // Cerrar la comprobación de instancia inicial
            this._IniciandoApp.Close();

            // Generación automática: exporta el pdf junto al certificado y cierra
            if (this.GenerarPdf)
            {
                this.Certificado.CertificadoToPdf(FormPrincipal.Licencia, Path.ChangeExtension(this.FileName, ".pdf"), this.BarraDeProgreso, this.SoloEsquemas);
                this.Close();
                return;
            }

            // Buscar si hay actualizaciones
            this.EtiquetaAccion.Visible = true;
            this.EtiquetaAccion.Text = "Buscando actualizaciones...";
            this.Actualizador.RunWorkerAsync();
            
            // Buscar instaladores renovables en un hilo
            if (FormPrincipal.Licencia.CalcAvanzados) this.BuscaInstaladoresReno.RunWorkerAsync();

            // Configura la disponibilidad de actualizar con o sin licencia
            this.actualizarAhoraToolStripMenuItem1.Enabled = FormPrincipal.Licencia.AutoUpdate;

            // Montar el documento inicial, salvo que ya se muestre el certificado pasado al iniciar
            if (this.ControlActual == null)
            {
                this.MontarMainPage();
            }
        }
        
        private void MontarMainPage()
        {
            try
            {
                this.Mostrar(new Introduccion(this, Licencia));
            }
            catch
            {
            }
        }

        private void html_Navigated(object sender, WebBrowserNavigatedEventArgs e)
        {
            if (e.Url.AbsoluteUri == "d")
            {
            }
        }

        /// <summary>
        /// En el momento de cargarse el formulario, comprueba la licencia
        /// </summary>
        /// <returns>Devuelve True si la licencia es de evaluación, False en caso contrario</returns>
        private Boolean ComprobarLicencia()
        {
            FormPrincipal.Licencia = new ControlLicencias();
            return FormPrincipal.Licencia.Demo;
        }

        /// <summary>
        /// Pone el titulo de sofía en la cabeceres en la forma "Nombre de Certificación - Sofía Versión".
        /// Si hay licencia demo también añade "Versión Demo".
        /// </summary>
        /// <param ///name="Caption">Pone el título al proyecto</param>
        private void SetName(string Caption)
        {
            // Example: "Nuevo" becomes "Nuevo - " + AppName.Name + " " + VersionSofia.StrVersion.
            // An empty caption leaves out the separator.
            if (!String.IsNullOrEmpty(Caption))
            {
                Caption += " - ";
            }

            this.Text = Caption + AppName.Name + " " + VersionSofia.StrVersion;

            if (FormPrincipal.Licencia.Demo)
            {
                this.Text += " Versión de evaluación ";
            }
        }

        /// <summary>
        /// Método de respuesta para el menú de leer
        ///  </summary>
        private void leerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.LeerCertificado();
        }

        /// <summary>
        /// Método para leer un certificado, abre el OpenFileDialog y si se selecciona un fichero
        ///     lo abre
        ///  </summary>
        public void LeerCertificado()
        {
            // Leer el directorio local de Sofía como sitio por defecto
            this.openFileDialog.InitialDirectory = ControlRegistro.LeerDirectorio("Certificado");
            if (this.openFileDialog.ShowDialog() == DialogResult.OK)
            {
                this.LeerCertificado(this.openFileDialog.FileName);
            }
        }

        /// <summary>
        /// Método para leer un certificado, abre el certificado pasado como parametro 
        /// </summary>
        /// <param ///name="FileName">Fichero certificado a abrir</param>
        public bool LeerCertificado(string FileName)
        {
            this.Cursor = Cursors.WaitCursor;
            // Save stays disabled while the file loads. Certificado is cleared and reloaded before
            // Mostrar disposes the previous page, so Mostrar must not call SaveData on that page
            // and copy its old values into the newly loaded certificate.
            CertificadoBase.DisableSave = true;
            bool retorno = true;

            // Intenta abrir el certificado y mostrarlo
            try
            {
                // Elimina cualquier grid que pueda contener el control mostrado
                if (this.ControlActual is IGrid)
                {
                    (this.ControlActual as IGrid).ClearGrid();
                }

                // The panel is emptied here, but ControlActual still refers to the old page until
                // Mostrar replaces and disposes it.
                this.BarraDespLateral.Panel2.Controls.Clear();

                // Borrar el certificado anterior
                this.Certificado.Clear();

                // Cargar el nuevo
                this.Certificado.LoadFromFile(FileName);

                // Comprobar si es para la licencia de esta comunidad.
                if (!this.GenerarPdf && !FormPrincipal.Licencia.PermitidoComunidad(this.Certificado.AccesoCertificado.PresentacionCertificado()))
                {
                    MessageBox.Show("Versión de evaluación", "Sofía", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

                // Montar esquema
                this.MontarEsquemaCertificado();

                // Habilitar el menu grabar
                this.grabarToolStripMenuItem.Enabled = true;
                this.exportarAPdfToolStripMenuItem.Enabled = true;

                // Hacemos que aparezca en el titulo el nombre del fichero
                this.SetName(Path.GetFileNameWithoutExtension(FileName));

                // Montar certificado Pag en el panel de la derecha
                this.Mostrar(new CertificadoPag(this, this.Certificado));
            }

            // Si hay un error llamarlo, indicarlo en la pantalla y continuar
            catch (Exception exc)
            {
                MessageBox.Show("No se puede leer la certificación especificada\n" + exc.Message);
                retorno = false;
            }

            // This runs after both the success and the catch path, so a failed load still
            // re-enables saving and restores the cursor.
            CertificadoBase.DisableSave = false;
            this.Cursor = Cursors.Default;

            // Devolver retorno
            return retorno;
        }

        /// <summary>
        /// Método de respuesta para el menú de grabar.
        ///  </summary>
        private void grabarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Muestra la caja donde se selecciona el fichero a guardar
                this.saveFileDialog.InitialDirectory = ControlRegistro.LeerDirectorio("Certificado");
                if (this.saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    this.Cursor = Cursors.WaitCursor;
                    // The visible page is flushed into Certificado first. Otherwise its latest
                    // edits would not be in the saved file.
                    this.SalvarEstadoControlActual();
                    this.Certificado.SaveToFile(this.saveFileDialog.FileName);

                    this.SetName(Path.GetFileNameWithoutExtension(this.saveFileDialog.FileName));
                    ControlRegistro.GrabarDirectorio("Certificado", Path.GetDirectoryName(this.saveFileDialog.FileName));

                    // This reads saveFileDialog.FileName, so it belongs only right after a save
                    // that succeeded. Any error while updating the recent list is ignored.
                    this.AddUltimoDocumentoAbierto();
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Añade el documento abierto a los últimos utilizados
        ///  </summary>
        private void AddUltimoDocumentoAbierto()
        {
            try
            {
                // Carga el actual
                Proyectos PCertificado = new Proyectos(this.saveFileDialog.FileName);
                ControlUltimosAccesos<Proyectos> MRU = new ControlUltimosAccesos<Proyectos>("AccesoProyectos");

                // Añade el actual a la lista
                MRU.AddListaValores(PCertificado);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Método para salvar el estado de la página a mostrar en la memoria y recogerlo posteriormente
        /// </summary>
        private void SalvarEstadoControlActual()
        {
            ISofiaConsitente ControlSofia = this.ControlActual as ISofiaConsitente;
            if (ControlSofia != null)
            {
                ControlSofia.SaveData();
            }
        }

        /// <summary>
        /// Evento que realiza la comprobación de actualización de la aplicación.
        /// </summary>
        private void Actualizador_DoWork(object sender, DoWorkEventArgs e)
        {
            e.Result = new UpdateManager(FormPrincipal.Licencia).BuscarNuevaVersion(this.EtiquetaAccion);
        }

        /// <summary>
        /// Evento que realiza la notificación de la disponibilidad de una nueva actualización.
        /// </summary>
        private void Actualizador_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // A non-null result means a newer version was found. The tray icon and a 6-second
            // balloon are shown only then.
            if (e.Result != null)
            {
                this.notifyIcon.Visible = true;
                this.notifyIcon.ShowBalloonTip(6000);
            }

            this.EtiquetaAccion.Visible = false;
            this.EtiquetaAccion.Text = String.Empty;
        }

        /// <summary>
        /// Evento de actualizar en el momento del clic sobre el globo
        /// </summary>
        private void Actualizar(object sender, EventArgs e)
        {
            this.ActualizarPreguntando(sender, e);
        }

        /// <summary>
        /// Evento para recordar la actualización más tarde
        /// </summary>
        private void recordarmeloMásTardeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.notifyIcon.Visible = false;
        }

        /// <summary>
        /// Eventó para instalar la actualizacion en el momento desde el menú
        /// </summary>
        private void actualizarAhoraToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.UpdateNow();
        }

        /// <summary>
        ///  Método para instalar la actualización en ese momento
        ///  </summary>
        private void UpdateNow()
        {
            // Muestra la ventana como primer plano
            PrimerPlano(this);

            if (UpdateManager.UpdateVersionFASE1() == true)
            {
                // AutoUpdate is set before Close so that FormPrincipal_FormClosing closes without
                // asking for confirmation.
                FormPrincipal.AutoUpdate = true;
                this.Close();
            }
            else
            {
                this.notifyIcon.Visible = false;
            }
        }

        /// <summary>
        /// Evento de respuesta para la actualización desde el menú de ayuda
        /// </summary>
        private void actualizarAhoraToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            this.UpdateNow();
        }

        /// <summary>
        /// Evento que pregunta al usuario si desea actualizar ahora.
        ///  </summary>
        private void ActualizarPreguntando(object sender, EventArgs e)
        {
            ////Nueva línea para evitar que aparezca de nuevo globo cuando se está presentado ya el mensaje
            this.MenuActualizacion.Visible = false;

            PrimerPlano(this);
            // This guards against a second question box. The balloon click and the icon
            // double-click both lead here, and PrimerPlano pumps messages with DoEvents, so
            // another call can arrive while the first box is open. The flag is cleared in finally,
            // even if UpdateNow throws.
            if (!this.MensajeUsuarioMostrado)
            {
                try
                {
                    this.MensajeUsuarioMostrado = true;
                    if (MessageBox.Show("¿Actualizar ahora?", AppName.Name, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        this.UpdateNow();
                    }
                }
                finally
                {
                    this.MensajeUsuarioMostrado = false;
                }
            }
        }

        /// <summary>
        /// Muestra el formulario, temporalmente en primer plano
        ///  </summary>
        /// <param name="form">Formulario a mostrar en primerplano</param>
        public static void PrimerPlano(Form form)
        {
            // Pasar a primer plano la pantalla
            form.TopMost = true;
            // DoEvents lets the TopMost change take effect, so the window comes to the front and
            // is then released instead of staying on top.
            Application.DoEvents();
            form.TopMost = false;
        }

        private Boolean MensajeUsuarioMostrado = false;

        /// <summary>
        /// Método que exporta a pdf el certificado actualmente abierto en el panel de información
        ///  </summary>
        private void exportarAPdfToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Primero saca a Save los últimos cambios en el control actual
            this.SalvarEstadoControlActual();
            
            // Guardamos como PDF
            this.SaveFileDialofPDF.InitialDirectory = ControlRegistro.LeerDirectorio("CertificadosPDF");
            if (this.SaveFileDialofPDF.ShowDialog() == DialogResult.OK)
            {
                this.Cursor = Cursors.WaitCursor;
                try
                {
                    // The form is disabled so the certificate cannot be edited or exported twice
                    // while CertificadoToPdf runs. The catch below takes any exception, so the
                    // form is always re-enabled.
                    this.Enabled = false;
                    
                    if (this.Certificado.CertificadoToPdf(FormPrincipal.Licencia, this.SaveFileDialofPDF.FileName, this.BarraDeProgreso))
                    {
                        try
                        {
                            // Abre el pdf generado con el visor por defecto
                            Process.Start(new ProcessStartInfo(this.SaveFileDialofPDF.FileName) { UseShellExecute = true });
                            this.BarraDeProgreso.PerformStep();
                        }
                        catch
                        {
                            MessageBox.Show("No existe un visualizador por defecto de PDF en su sistema ");
                        }

                        // Guarda el último directorio usado de guardado
                        ControlRegistro.GrabarDirectorio("CertificadosPDF", Path.GetDirectoryName(this.SaveFileDialofPDF.FileName));
                    }
                }
                catch (Exception)
                {
                    MessageBox.Show("Problemas con la exportación a PDF");
                }

                this.Cursor = Cursors.Default;
                this.BarraDeProgreso.Visible = false;
                this.Enabled = true;
            }
        }

        /// <summary>
        /// Método a mostrar en el momento de seleccionado un control del arbol
        /// </summary>
        private void Arbol_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (e.Node.Text == PagMemoriaTecnicaMTD5)
            {
                // Mostar el control MTD5
                this.Mostrar(new MTD5());
            }
            else if (e.Node.Text == "Certificado" || e.Node.Text == "Certificado Base")
            {
                // Mostrar CertificadoPag
                this.Mostrar(new CertificadoPag(this, this.Certificado));
            }
            else if (e.Node.Parent != null && e.Node.Parent.Text == "Certificados" && e.Node.Text != "Certificado Base")
            {
                // mostrar CertificadoBloque
                this.Mostrar(new CertificadoBloque(this.Certificado, e.Node.Tag as CertificadoNodo));
            }
            else if (e.Node.Text == PagMemoriaTecnicaMTD3)
            {
                // Mostrar MTD3
                this.Mostrar(new MTD3(this.Certificado));
            }
            else if (e.Node.Text == PagMemoriaTecnicaMTD4)
            {
                // Mostrar MTD4
                this.Mostrar(new MTD4(this.Certificado));
            }
            else if (e.Node.Text == PagMemoriaTecnicaMTD6)
            {
                // Mostrar MTD6
                this.Mostrar(new MTD6(this.Certificado));
            }

            // This resets the split container's own scroll; the page panel was already reset in
            // Mostrar.
            this.BarraDespLateral.VerticalScroll.Value = 0;
            this.Invalidate();
        }

        private void FormPrincipal_FormClosing(object sender, FormClosingEventArgs e)
        {
            // While AutoUpdate is true, closing is never cancelled. Otherwise the user confirms,
            // and the default button is No.
            if (!FormPrincipal.AutoUpdate && !this.GenerarPdf)
            {
                if (MessageBox.Show("¿ Realmente desea salir ?", "Sofía", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2)
                    == DialogResult.Yes)
                {
                    e.Cancel = false;
                }
                else
                {
                    e.Cancel = true;
                }
            }
            else
            {
                e.Cancel = false;
            }
        }

        /// <summary>
        /// Máquina asíncrona de búsqueda de instaladores que van a renovar o se han caducado
        ///  </summary>
        private void BuscarInstaladores(object sender, DoWorkEventArgs e)
        {
            BuscarInstaladoresCaducados llamarbuscar = new BuscarInstaladoresCaducados();
            e.Result = llamarbuscar.Run(false);
        }

        /// <summary>
        /// Finaliza la búsqueda y muestra el resultado si hay alguno
        ///  </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FinBusquedaInstaladores(object sender, RunWorkerCompletedEventArgs e)
        {
            var Vector = e.Result as List<Instaladores>;
            // A null or empty result shows nothing.
            if (Vector != null && Vector.Count > 0)
            {
                BuscarInstaladoresCaducados.Mostrar(Vector);
            }

            this.Invalidate();
        }

        /// <summary>
        /// Método para revisar la caducidad de los instaladores en el fichero de instaladores
        ///  </summary>
        private void revisarCertificadosInstaladoresToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The review is skipped, with no message, while the background renewal search is still
            // running.
            if (this.BuscaInstaladoresReno.IsBusy == false)
            {
                BuscarInstaladoresCaducados Buscador = new BuscarInstaladoresCaducados();
                BuscarInstaladoresCaducados.Mostrar(Buscador.Run(true), true);
            }
        }

        private void leerToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Busca los instaladores
            FormInstalador buscarInstalador = new FormInstalador(this.Certificado);
            buscarInstalador.Buscar(this.Certificado);
        }

        private void registrarSofíaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A demo licence goes straight to registration. A registered copy asks first.
            if (FormPrincipal.Licencia.Demo || MessageBox.Show("Sofía esta actualmente registrado, ¿ desea continuar ?", "Sofía", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                FormRegistro frm = new FormRegistro(FormPrincipal.Licencia);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // AutoUpdate is set before the restart so that the closing form skips the exit
                    // confirmation.
                    FormPrincipal.AutoUpdate = true;
                    Application.Restart();
                }
            }
        }

        /// <summary>
        /// Copia los datos del certificado principal en TODOS los certificados de instalación terminal
        ///  </summary>
        public void CopiarDatosCertificadoActualACertificados()
        {
            // Si son nodos de Detalle de certificados y tiene un tag de tipo CertificadoNodo entonces es un nuevo certificado a montar de bloque
            if (this.NodoCertificados != null)
            {
                // Only block nodes carry a CertificadoNodo tag, so the "Certificado"/"Certificado
                // Base" node is skipped. Each page is created off-screen, filled from the base
                // certificate, saved into Certificado and disposed without being shown.
                foreach (TreeNode Nodo in this.NodoCertificados.Nodes)
                {
                    if (Nodo.Tag is CertificadoNodo)
                    {
                        using (CertificadoBloque Pagina = new CertificadoBloque(this.Certificado, Nodo.Tag as CertificadoNodo))
                        {
                            // Cargar datos del certificado base
                            Pagina.LoadDatosCertificadoBase();
                            Pagina.SaveData();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Nombre de la comunidad en la que se presenta el certificado
        /// </summary>
        public string NombreLugarCertificado()
        {
            switch (this.Certificado.AccesoCertificado.PresentacionCertificado())
            {
                case CertificadoBase.LugarCertificado.CastillaMancha: return "Comunidad de Castilla la Mancha";
                case CertificadoBase.LugarCertificado.CastillaLeon: return "Comunidad de Castilla y León";
                case CertificadoBase.LugarCertificado.Andalucia: return "Comunidad de Andalucia";
                case CertificadoBase.LugarCertificado.Canarias: return "Comunidad de Canarias";
                case CertificadoBase.LugarCertificado.Cataluña: return "Comunidad de Cataluña";
                case CertificadoBase.LugarCertificado.Ceuta: return "Ciudad de Ceuta";
                case CertificadoBase.LugarCertificado.Generico: return "Genérico";
            }

            return "Comunidad de Madrid";
        }

        private void ayudaToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void Bienvenido_Click(object sender, EventArgs e)
        {
            // The intro page is rebuilt only when it is not already shown. The tree is emptied, so
            // the certificate pages can only be reached again by reading or creating a
            // certificate.
            if (!(this.ControlActual is Introduccion))
            {
                this.Arbol.Nodes.Clear();
                this.MontarMainPage();
            }
        }
    }
}
