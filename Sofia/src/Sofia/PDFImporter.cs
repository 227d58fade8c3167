/*
 * Reads the fields of a fillable PDF form with iTextSharp and turns them into a flat collection of
 * import rules. Each rule's key is a slash-separated path, mostly under a CertificadoBase section
 * constant, and its value is what the certificate should receive there. leerDocumento must run
 * first: it refills camposAImportar with the trimmed field values, checks that the form has the
 * expected shape and clears the cached rules. The next read of ReglasImportacion rebuilds the
 * rules in one ordered pass, mapping checkboxes through activado, normalising codes and ratings,
 * and passing groups of fields to crearInstalacionEnlace, crearVivienda, crearReglasDiferencial
 * and crearReglasMagnetotermico. Because the rule collection is static, every instance sees the
 * rules of whichever document was read last.
 */
using iTextSharp.text.pdf;
using System;
using System.Collections.Specialized;
using System.Windows.Forms;
using Sofia.AccesoDatos;
using Sofia.Administracion;
using Sofia.DomainModel;
using Sofia.DomainModel.Esquema;
using Sofia.DomainModel.Interfaces;
using Sofia.Reglas;

namespace Sofia
{
    /// <summary>
    /// Importa un fichero PDF (extrae los campos del formulario) a una instancia de <c>Sofia.CertificadoBase</c>.
    /// El fichero de entrada debe ser un formulario interactivo creado con Adobe Acrobat según la plantilla 
    /// de certificados eléctricos.
    /// </summary>
    class PDFImporter : Importer<PDFImporter>
    {
        /// <summary>
        /// Static, so one cached rule set is shared by all PDFImporter instances. Null means "not
        /// built yet"; leerDocumento sets it back to null so that a newly read file gets fresh
        /// rules.
        /// </summary>
        private static NameValueCollection _reglasImportacion;

        /// <summary>
        /// Builds the rules lazily on the first read after leerDocumento and returns that same
        /// collection on later reads. It reads camposAImportar, so leerDocumento must have filled
        /// it before this property is used.
        /// </summary>
        public override NameValueCollection ReglasImportacion 
        {
            get 
            {
                if (_reglasImportacion == null)
                {
                    calcularReglasImportacion();
                }
                return _reglasImportacion;
            }
        }


        /// <summary>
        /// Fills _reglasImportacion in a fixed order. Later steps read locals that earlier steps
        /// set (monofasica, mixta, zonaActual, seccionMinimaTierra, difDelPIA), and some later
        /// steps overwrite earlier keys with Set. Keys are written with NameValueCollection.Add,
        /// which appends instead of replacing. If two checked boxes feed the same key, reading it
        /// returns both values joined by a comma; for example, boxes 1 and 3 together give
        /// ConMemoria "Memoria,Proyecto".
        /// </summary>
        private void calcularReglasImportacion()
        {
            // nPia and nDif count the breaker and differential groups created so far. Each is
            // passed post-incremented, so the helpers get consecutive indexes 0, 1, 2… among the
            // groups actually present, whatever their position on the form.
            int nPia = 0;
            int nDif = 0;
            // Starts true and is cleared at the voltage-scheme and IGA checks below. It then
            // chooses the dwelling use code and is passed to crearVivienda.
            bool monofasica = true;
            // Set only by box 5 and read only in the block-certificate step, where it forces the
            // NumOtras counter.
            bool mixta = false;
            // Names the DatosBloque counter that a block certificate increments; the use boxes
            // choose it.
            string zonaActual = string.Empty;
            // One slot per breaker row 1 to 16 of the form, with slot 0 for row 1. A slot holds 0
            // when no group covers the row, or 1, 2 or 3 for the esqdif, esqdif5 or esqdif7 group
            // that covers it.
            int[] difDelPIA = new int[16];
            // Default used when neither box 34 nor box 35 is checked. The final value goes to
            // TensionNomAisla and to every crearReglasMagnetotermico call.
            string seccionMinimaTierra = "0,4 / 0,75";

            // A new collection on each rebuild, so no key from an earlier document survives.
            _reglasImportacion = new NameValueCollection();

            _reglasImportacion.Add(CertificadoBase.SeccionDatosAdministrativos + "/EmpresaInstaladora/NombreInstaladora", camposAImportar["Instalador"]);
            _reglasImportacion.Add(CertificadoBase.SeccionDatosAdministrativos + "/EmpresaInstaladora/TelfEmpresa", camposAImportar["Telefono"]);
            _reglasImportacion.Add(CertificadoBase.SeccionDatosAdministrativos + "/Instalacion/InstProvincia", camposAImportar["ProvCertifi"]);
            // LugarCertificado is not copied from the form. Importer.comunidadAutonoma derives it
            // from the same ProvCertifi text, and ToString turns the result into the stored
            // string.
            _reglasImportacion.Add(CertificadoBase.SeccionDatosAdministrativos + "/Provincia/LugarCertificado", Importer<PDFImporter>.comunidadAutonoma(camposAImportar["ProvCertifi"]).ToString());

            // Boxes 1 and 3 both write ConMemoria; box 1 maps to "Memoria" and box 3 to
            // "Proyecto".
            if (activado("Casilla de verificación1"))
            {
                _reglasImportacion.Add(CertificadoBase.SeccionDatosTecnicos + "/CertificadoProyecto/ConMemoria", "Memoria");
            }
            if (activado("Casilla de verificación3"))
            {
                _reglasImportacion.Add(CertificadoBase.SeccionDatosTecnicos + "/CertificadoProyecto/ConMemoria", "Proyecto");
            }
            if (activado("Casilla de verificación2"))
            {
                _reglasImportacion.Add(CertificadoBase.SeccionDatosTecnicos + "/TipoDeInstalacion/TipoCertificado", "Individual");
            }
            // Either box 4 or box 6 marks a Bloque certificate. The same pair is tested again
            // further down to set the block counter.
            if (activado("Casilla de verificación4") || activado("Casilla de verificación6"))
            {
                _reglasImportacion.Add(CertificadoBase.SeccionDatosTecnicos + "/TipoDeInstalacion/TipoCertificado", "Bloque");
            }
            // Box 5 writes no key itself; it only sets mixta.
            if (activado("Casilla de verificación5"))
            {
                mixta = true;
            }
            // Each of boxes 7, 8 and 9 writes all four Motivo keys at once, and one box can map to
            // different words per key. Box 8, for example, gives MAD "Ampliacion", CAM
            // "Ampliacion", CAL "CambioTension" and Bloque "Reforma".
            if (activado("Casilla de verificación7"))
            {
                _reglasImportacion.Add(CertificadoBase.SeccionDatosTecnicos + "/MotivoMAD/Motivo", "Nueva");
                _reglasImportacion.Add(CertificadoBase.SeccionDatosTecnicos + "/MotivoCAM/Motivo", "Nueva");
                _reglasImportacion.Add(CertificadoBase.SeccionDatosTecnicos + "/MotivoCAL/Motivo", "Nueva");
                _reglasImportacion.Add(CertificadoBase.SeccionDatosTecnicos + "/MotivoBloque/Motivo", "Nueva");
            }

            if (activado("Casilla de verificación8"))
            {
                _reglasImportacion.Add(CertificadoBase.SeccionDatosTecnicos + "/MotivoMAD/Motivo", "Ampliacion");
                _reglasImportacion.Add(CertificadoBase.SeccionDatosTecnicos + "/MotivoCAM/Motivo", "Ampliacion");
                _reglasImportacion.Add(CertificadoBase.SeccionDatosTecnicos + "/MotivoCAL/Motivo", "CambioTension");
                _reglasImportacion.Add(CertificadoBase.SeccionDatosTecnicos + "/MotivoBloque/Motivo", "Reforma");
            }

            if (activado("Casilla de verificación9"))
            {
                _reglasImportacion.Add(CertificadoBase.SeccionDatosTecnicos + "/MotivoMAD/Motivo", "Modificacion");
                _reglasImportacion.Add(CertificadoBase.SeccionDatosTecnicos + "/MotivoCAM/Motivo", "Reforma");
                _reglasImportacion.Add(CertificadoBase.SeccionDatosTecnicos + "/MotivoCAL/Motivo", "Modificacion");
                _reglasImportacion.Add(CertificadoBase.SeccionDatosTecnicos + "/MotivoBloque/Motivo", "Reforma");
            }

            _reglasImportacion.Add(CertificadoBase.SeccionDatosTecnicos + "/ObsercionesCertificado/ObsCertificado", camposAImportar["Observaciones"]);

            // Any of these three boxes makes the installation non-monofasica outright; otherwise
            // the IGA rating decides.
            if (activado("Casilla de verificación26") // esquema 2x230V
                || activado("Casilla de verificación28") // esquema 3x400V
                || activado("Casilla de verificación29")) // esquema 3x400V+N
            {
                monofasica = false;
            }
            else 
            {
                int intésimaIGAIntroducida = 0;
                // TryParse leaves 0 when IntIGA is empty or not a whole number, so such a value
                // keeps monofasica true. "40" or "63" clear it, while "32" or "25A" do not.
                Int32.TryParse(camposAImportar["IntIGA"], out intésimaIGAIntroducida);

                if (intésimaIGAIntroducida >= 40) 
                {
                    monofasica = false;
                }
            }

            // Each use box overwrites zonaActual, so when several are checked the last one tested
            // wins, while CBUso collects all their codes. Box 16 picks code "1" and NumViviendas
            // when monofasica is true, and code "2" and NumVivElevadas otherwise.
            if (activado("Casilla de verificación16"))
            {
                if (monofasica)
                {
                    _reglasImportacion.Add(CertificadoBase.SeccionDatosTecnicos + "/UsoInstalacion/CBUso", "1");
                    zonaActual = "NumViviendas";
                }
                else
                {
                    _reglasImportacion.Add(CertificadoBase.SeccionDatosTecnicos + "/UsoInstalacion/CBUso", "2");
                    zonaActual = "NumVivElevadas";
                }
            }
            // Boxes 17 and 18 map to the same code "3" and NumLocales, so checking both appends
            // "3" twice to CBUso.
            if (activado("Casilla de verificación17"))
            {

                _reglasImportacion.Add(CertificadoBase.SeccionDatosTecnicos + "/UsoInstalacion/CBUso", "3");
                zonaActual = "NumLocales";
            }
            if (activado("Casilla de verificación18"))
            {
                _reglasImportacion.Add(CertificadoBase.SeccionDatosTecnicos + "/UsoInstalacion/CBUso", "3");
                zonaActual = "NumLocales";
            }
            if (activado("Casilla de verificación19"))
            {
                _reglasImportacion.Add(CertificadoBase.SeccionDatosTecnicos + "/UsoInstalacion/CBUso", "4");
                zonaActual = "NumServicios";
            }
            if (activado("Casilla de verificación20"))
            {
                _reglasImportacion.Add(CertificadoBase.SeccionDatosTecnicos + "/UsoInstalacion/CBUso", "6");
                zonaActual = "NumOtras";
            }
            // Box 21 shares code "6" and NumOtras with box 20 and also writes the Tipo text.
            if (activado("Casilla de verificación21"))
            {
                _reglasImportacion.Add(CertificadoBase.SeccionDatosTecnicos + "/UsoInstalacion/CBUso", "6");
                _reglasImportacion.Add(CertificadoBase.SeccionDatosTecnicos + "/UsoInstalacion/Tipo", "Luz de obra");
                zonaActual = "NumOtras";
            }

            // For a block certificate, the counter named by zonaActual is set to "1", and mixta
            // forces NumOtras whatever use was chosen. With no use box checked, zonaActual stays
            // empty and the key ends in "DatosBloque/".
            if (activado("Casilla de verificación4") || activado("Casilla de verificación6"))
            {
                if (mixta) 
                {
                    zonaActual = "NumOtras";
                }
                _reglasImportacion.Add(CertificadoBase.SeccionDatosTecnicos + "/DatosBloque/" + zonaActual, "1");
            }

            // Address and holder fields are copied as trimmed text with no checks; an empty field
            // still adds its key with an empty value.
            _reglasImportacion.Add(CertificadoBase.SeccionDatosAdministrativos + "/Instalacion/NomVia", camposAImportar["Dominstalacion"]);
            _reglasImportacion.Add(CertificadoBase.SeccionDatosAdministrativos + "/Instalacion/NumPiso", camposAImportar["Pisoinstalacion"]);
            _reglasImportacion.Add(CertificadoBase.SeccionDatosAdministrativos + "/Instalacion/NumPuerta", camposAImportar["Ptainstalacion"]);
            _reglasImportacion.Add(CertificadoBase.SeccionDatosAdministrativos + "/Instalacion/NumCP", camposAImportar["Cpostalinstalacion"]);
            _reglasImportacion.Add(CertificadoBase.SeccionDatosAdministrativos + "/Instalacion/InstMunicipio", camposAImportar["Muninstalacion"]);
            _reglasImportacion.Add(CertificadoBase.SeccionDatosAdministrativos + "/Titular/NomTitular", camposAImportar["Tituinstalacion"]);
            _reglasImportacion.Add(CertificadoBase.SeccionDatosAdministrativos + "/Titular/CIF", camposAImportar["nifciftituinstalacion"]);
            _reglasImportacion.Add(CertificadoBase.SeccionDatosAdministrativos + "/Titular/RepresentanteTitular", camposAImportar["Repretituinstalacion"]);
            _reglasImportacion.Add(CertificadoBase.SeccionDatosAdministrativos + "/Titular/DireccionTitular", camposAImportar["Domtitular"]);
            _reglasImportacion.Add(CertificadoBase.SeccionDatosAdministrativos + "/Titular/CPTitular", camposAImportar["Cpostaltitular"]);
            _reglasImportacion.Add(CertificadoBase.SeccionDatosAdministrativos + "/Titular/TitularMunicipio", camposAImportar["Muntitular"]);
            _reglasImportacion.Add(CertificadoBase.SeccionDatosAdministrativos + "/Titular/ProvinciaTitular", camposAImportar["provintitular"]);
            // Boxes 22 and 23 write fixed names; box 24 writes the free-text compania field in
            // upper case.
            if (activado("Casilla de verificación22"))
            {
                _reglasImportacion.Add(CertificadoBase.SeccionDatosAdministrativos + "/Distribuidora/EmpDistribuidora", "GAS NATURAL FENOSA");
            }
            if (activado("Casilla de verificación23"))
            {
                _reglasImportacion.Add(CertificadoBase.SeccionDatosAdministrativos + "/Distribuidora/EmpDistribuidora", "IBERDROLA");
            }
            if (activado("Casilla de verificación24"))
            {
                _reglasImportacion.Add(CertificadoBase.SeccionDatosAdministrativos + "/Distribuidora/EmpDistribuidora", camposAImportar["compania"].ToUpper());
            }
            // Boxes 25 to 29 set the line voltage code and the supply voltage together. Box 25
            // gives "127" for both, box 26 gives "230127" with supply "230", box 27 gives "230"
            // for both, and boxes 28 and 29 both give "400230" with supply "230".
            if (activado("Casilla de verificación25"))
            {
                _reglasImportacion.Add(CertificadoBase.SeccionDatosCalculos + "/DatosEsquema/TensionLinea", "127");
                _reglasImportacion.Add(CertificadoBase.SeccionDatosAdministrativos + "/TensionDeAlimentacion/Tension127230", "127");
            }
            if (activado("Casilla de verificación26"))
            {
                _reglasImportacion.Add(CertificadoBase.SeccionDatosCalculos + "/DatosEsquema/TensionLinea", "230127");
                _reglasImportacion.Add(CertificadoBase.SeccionDatosAdministrativos + "/TensionDeAlimentacion/Tension127230", "230");
            }
            if (activado("Casilla de verificación27"))
            {
                _reglasImportacion.Add(CertificadoBase.SeccionDatosCalculos + "/DatosEsquema/TensionLinea", "230");
                _reglasImportacion.Add(CertificadoBase.SeccionDatosAdministrativos + "/TensionDeAlimentacion/Tension127230", "230");
            }
            if (activado("Casilla de verificación28"))
            {
                // esquema trifásico (no existe la opción 127)
                _reglasImportacion.Add(CertificadoBase.SeccionDatosCalculos + "/DatosEsquema/TensionLinea", "400230");
                _reglasImportacion.Add(CertificadoBase.SeccionDatosAdministrativos + "/TensionDeAlimentacion/Tension127230", "230");
            }
            if (activado("Casilla de verificación29")) 
            {
                // esquema trifásico (no existe la opción 127)
                _reglasImportacion.Add(CertificadoBase.SeccionDatosCalculos + "/DatosEsquema/TensionLinea", "400230");
                _reglasImportacion.Add(CertificadoBase.SeccionDatosAdministrativos + "/TensionDeAlimentacion/Tension127230", "230");
            }
            // Amperaje starts as the IGA rating and can be replaced from esqiga2 after
            // crearVivienda runs.
            _reglasImportacion.Add(CertificadoBase.SeccionDatosCalculos + "/DatosEsquema/Amperaje", camposAImportar["IntIGA"]);

            // AmperajeDif first takes the IGA rating. When IntDIF has a value, it replaces that
            // value under the same key further down.
            _reglasImportacion.Add(CertificadoBase.SeccionDatosCalculos + "/SeccioProtecciones/AmperajeDif", camposAImportar["IntIGA"]);

            // edLongitud and SeccPorCaida are copied as text; any numeric checks happen wherever
            // these rules are consumed.
            _reglasImportacion.Add(CertificadoBase.SeccionDatosCalculos + "/Longitud/edLongitud", camposAImportar["longitudDI"]);
            // CbSeccIntalada and CbForzar "S" are added only when Seccionactivos has text; an
            // empty value leaves both keys absent.
            if (camposAImportar["Seccionactivos"].Length > 0)
            {
                _reglasImportacion.Add(CertificadoBase.SeccionDatosCalculos + "/SeccioProtecciones/CbSeccIntalada", camposAImportar["Seccionactivos"]);
                _reglasImportacion.Add(CertificadoBase.SeccionDatosCalculos + "/SeccioProtecciones/CbForzar", "S");
            }
            _reglasImportacion.Add(CertificadoBase.SeccionDatosCalculos + "/SeccioProtecciones/SeccPorCaida", camposAImportar["Secciontierra"]);
            // Boxes 32 and 33 each write a matching pair, a label for CbTipoInstalacion and a
            // one-letter TipoInst.
            if (activado("Casilla de verificación32"))
            {
                _reglasImportacion.Add(CertificadoBase.SeccionDatosCalculos + "/CalculoTipoInstalacion/CbTipoInstalacion", "ENTR.");
                _reglasImportacion.Add(CertificadoBase.SeccionDatosCalculos + "/CalculoTipoInstalacion/TipoInst", "T");
            }
            if (activado("Casilla de verificación33"))
            {
                _reglasImportacion.Add(CertificadoBase.SeccionDatosCalculos + "/CalculoTipoInstalacion/CbTipoInstalacion", "AEREO");
                _reglasImportacion.Add(CertificadoBase.SeccionDatosCalculos + "/CalculoTipoInstalacion/TipoInst", "A");
            }
            _reglasImportacion.Add(CertificadoBase.SeccionDatosCalculos + "/SeccioProtecciones/EdDiamTubo", camposAImportar["diametrotubo"]);
            // Box 35 is tested after box 34, so "0,6 / 1" wins when both are checked. Because this
            // is a local variable, TensionNomAisla always gets exactly one value.
            if (activado("Casilla de verificación34"))
            {
                seccionMinimaTierra = "0,4 / 0,75";
            }
            if (activado("Casilla de verificación35"))
            {
                seccionMinimaTierra = "0,6 / 1";
            }
            _reglasImportacion.Add(CertificadoBase.SeccionDatosCalculos + "/SeccioProtecciones/TensionNomAisla", seccionMinimaTierra);

            // Set is used instead of Add so that IntDIF replaces the IGA rating written earlier
            // rather than being appended. When IntDIF is empty, the IGA rating stays.
            if (camposAImportar["IntDIF"].Length > 0)
            {
                _reglasImportacion.Set(CertificadoBase.SeccionDatosCalculos + "/SeccioProtecciones/AmperajeDif", camposAImportar["IntDIF"]);
            }
            // The form field name is used exactly as the PDF defines it, so it must not be
            // corrected here.
            _reglasImportacion.Add(CertificadoBase.SeccionDatosTecnicos + "/Caracteristicas/Superficie", camposAImportar["Superisntalacion"]);
            // Unlike most boxes, 36 and 37 always write a value, "S" or "N", so CBPicas and
            // CbMallas are present in every import.
            if (activado("Casilla de verificación36"))
            {
                _reglasImportacion.Add(CertificadoBase.SeccionDatosCalculos + "/PuestaATierra/CBPicas", "S");
            }
            else
            {
                _reglasImportacion.Add(CertificadoBase.SeccionDatosCalculos + "/PuestaATierra/CBPicas", "N");
            }
            if (activado("Casilla de verificación37")) // mallazo
            {
                _reglasImportacion.Add(CertificadoBase.SeccionDatosCalculos + "/PuestaATierra/CbMallas", "S");
            }
            else
            {
                _reglasImportacion.Add(CertificadoBase.SeccionDatosCalculos + "/PuestaATierra/CbMallas", "N");
            }
            // CBPlacas is written only as "S", and only when box 38 is checked and OtrosPAT starts
            // with "placa" in any letter case, as in "Placas de cobre". In every other case the
            // key is absent.
            if (activado("Casilla de verificación38") && camposAImportar["OtrosPAT"].ToLower().StartsWith("placa"))
            {
                _reglasImportacion.Add(CertificadoBase.SeccionDatosCalculos + "/PuestaATierra/CBPlacas", "S");
            }

            //<!-- aislamiento -->
            _reglasImportacion.Add(CertificadoBase.SeccionDatosTecnicos + "/CertificadoEmpresa/OhmTierra", camposAImportar["MedidaPAT"]);
            // OhmTierra and MOhmAsila take the measured values verbatim.
            _reglasImportacion.Add(CertificadoBase.SeccionDatosTecnicos + "/CertificadoEmpresa/MOhmAsila", camposAImportar["Aisentreactivos"]);
            // The three Otras keys are written together, with the unit MΩ, only when this
            // measurement has text.
            if (camposAImportar["Patentreactivosytierra"].Length > 0)
            {

                _reglasImportacion.Add(CertificadoBase.SeccionDatosTecnicos + "/CertificadoEmpresa/OtrasInstaladora", "Aislamiento Entre Activos y Tierra");
                _reglasImportacion.Add(CertificadoBase.SeccionDatosTecnicos + "/CertificadoEmpresa/OtrasValorMedidas", camposAImportar["Patentreactivosytierra"]);
                _reglasImportacion.Add(CertificadoBase.SeccionDatosTecnicos + "/CertificadoEmpresa/CbUnidad", "MΩ");
            }
            // Boxes 39 and 40 choose the connection point; boxes 41 to 43 choose the service-line
            // type.
            if (activado("Casilla de verificación39"))
            {
                _reglasImportacion.Add(CertificadoBase.SeccionDatosTecnicos + "/Caracteristicas/PuntoConexion", "CT");
            }
            if (activado("Casilla de verificación40"))
            {
                _reglasImportacion.Add(CertificadoBase.SeccionDatosTecnicos + "/Caracteristicas/PuntoConexion", "RBT");
            }
            if (activado("Casilla de verificación41"))
            {
                _reglasImportacion.Add(CertificadoBase.SeccionDatosTecnicos + "/Caracteristicas/Acometida", "Aérea");
            }
            if (activado("Casilla de verificación42"))
            {
                _reglasImportacion.Add(CertificadoBase.SeccionDatosTecnicos + "/Caracteristicas/Acometida", "Subterránea");
            }
            if (activado("Casilla de verificación43"))
            {
                _reglasImportacion.Add(CertificadoBase.SeccionDatosTecnicos + "/Caracteristicas/Acometida", "Mixta");
            }
            // One form code feeds two keys. "2", "4" and "6" go to BTV, and because they do not
            // start with "E", CGP becomes "NA". "E10" becomes CGP "E-10". "E5" starts with "E" but
            // matches no case, so it is kept as "E5". An empty code also gives "NA". CGP is
            // therefore always written.
            string tipoFuenteContador = camposAImportar["CGPBTV"];
            if (tipoFuenteContador.Length > 0)
            {
                if (tipoFuenteContador.Equals("2") || tipoFuenteContador.Equals("4") || tipoFuenteContador.Equals("6"))
                {
                    _reglasImportacion.Add(CertificadoBase.SeccionDatosTecnicos + "/Caracteristicas/BTV", tipoFuenteContador);
                }
                if (tipoFuenteContador.StartsWith("E"))
                {
                    if (tipoFuenteContador.Equals("E1"))
                    {
                        tipoFuenteContador = "E-1";
                    }
                    else if (tipoFuenteContador.Equals("E7"))
                    {
                        tipoFuenteContador = "E-7";
                    }
                    else if (tipoFuenteContador.Equals("E9"))
                    {
                        tipoFuenteContador = "E-9";
                    }
                    else if (tipoFuenteContador.Equals("E10"))
                    {
                        tipoFuenteContador = "E-10";
                    }
                    else if (tipoFuenteContador.Equals("E11"))
                    {
                        tipoFuenteContador = "E-11";
                    }
                }
                else
                {
                    tipoFuenteContador = "NA";
                }
            }
            else
            {
                tipoFuenteContador = "NA";
            }
            _reglasImportacion.Add(CertificadoBase.SeccionDatosTecnicos + "/Caracteristicas/CGP", tipoFuenteContador);

            // Only the four listed ratings pass; anything else, including empty text, becomes
            // "N/A". For example, "125" becomes "N/A" here even though it is accepted for the fuse
            // below.
            string magnitudCartucho = camposAImportar["ibasecartucho"];
            if (!magnitudCartucho.Equals("100") && !magnitudCartucho.Equals("160") && !magnitudCartucho.Equals("250") && !magnitudCartucho.Equals("400"))
            {
                magnitudCartucho = "N/A";
            }
            _reglasImportacion.Add(CertificadoBase.SeccionDatosTecnicos + "/Caracteristicas/IBase", magnitudCartucho);

            // Same filter as the base rating with a longer list: "125" and "200" also pass here,
            // and anything else becomes "N/A".
            string magnitudFusible = camposAImportar["ifusible"];
            if (!magnitudFusible.Equals("100") && !magnitudFusible.Equals("125") && !magnitudFusible.Equals("160") && !magnitudFusible.Equals("200") && !magnitudFusible.Equals("250") && !magnitudFusible.Equals("400"))
            {
                magnitudFusible = "N/A";
            }
            _reglasImportacion.Add(CertificadoBase.SeccionDatosTecnicos + "/Caracteristicas/ICartucho", magnitudFusible);

            // Receives the same rule collection together with the raw secacometida and secLGA
            // texts.
            crearInstalacionEnlace(_reglasImportacion, camposAImportar["secacometida"], camposAImportar["secLGA"]);

            // Situacion is stored in upper case; the other location fields keep the case from the
            // form.
            _reglasImportacion.Add(CertificadoBase.SeccionDatosTecnicos + "/Caracteristicas/Situacion", camposAImportar["contsituacion"].ToUpper());
            if (activado("Casilla de verificación44"))
            {
                _reglasImportacion.Add(CertificadoBase.SeccionDatosTecnicos + "/Caracteristicas/Contadores", "Armario");
            }
            if (activado("Casilla de verificación45"))
            {
                _reglasImportacion.Add(CertificadoBase.SeccionDatosTecnicos + "/Caracteristicas/Contadores", "Local");
            }
            // These CbUbica keys are literal paths with no CertificadoBase section prefix. Boxes
            // 46, 47 and 48 map to "4", "1" and "2".
            if (activado("Casilla de verificación46"))
            {
                _reglasImportacion.Add("PuntosMedidaYProteccion/GBPuntosProteccion/CbUbica", "4");
            }
            if (activado("Casilla de verificación47"))
            {
                _reglasImportacion.Add("PuntosMedidaYProteccion/GBPuntosProteccion/CbUbica", "1");
            }
            if (activado("Casilla de verificación48"))
            {
                _reglasImportacion.Add("PuntosMedidaYProteccion/GBPuntosProteccion/CbUbica", "2");
            }
            // Called after all the keys above are in place, with the monofasica value chosen
            // earlier.
            crearVivienda(_reglasImportacion, monofasica);
            // When esqiga2 is present, its rating replaces the one the Amperaje key took from
            // IntIGA.
            if (camposAImportar["esqiga2"].Length > 0) 
            {
                _reglasImportacion.Set(CertificadoBase.SeccionDatosCalculos + "/DatosEsquema/Amperaje", camposAImportar["esqiga2"]);
            }

            // CbPorderCorte copies esqiga3 unchanged, even when it is empty.
            _reglasImportacion.Add(CertificadoBase.SeccionDatosCalculos + "/DatosEsquema/CbPorderCorte", camposAImportar["esqiga3"]);
            //desde esqdif
            if (camposAImportar["esqdif"].Length > 0)
            {
                // The first group, esqdif with esqdif3, covers every row when present, so all 16
                // slots become 1.
                crearReglasDiferencial(_reglasImportacion, nDif++, camposAImportar["esqdif"], camposAImportar["esqdif3"]);

                // tomar nota
                for (int dif = 0; dif < difDelPIA.Length; dif++)
                {
                    // Marks row dif+1 as belonging to group 1; the later groups only fill rows
                    // still at 0 below their boundary.
                    difDelPIA[dif] = 1;
                }
            }

            if (camposAImportar["esqdif5"].Length > 0)
            {
                // The esqdif5 group fills rows 1 to 6 only where no group claimed them, and takes
                // rows 7 to 16 in every case, overriding group 1.
                crearReglasDiferencial(_reglasImportacion, nDif++, camposAImportar["esqdif5"], camposAImportar["esqdif6"]);

                // tomar nota
                for (int dif = 0; dif < 6 ; dif++)
                {
                    if (difDelPIA[dif] == 0) 
                    {
                        difDelPIA[dif] = 2;
                    }
                }
                for (int dif = 6; dif < difDelPIA.Length; dif++)
                {
                    difDelPIA[dif] = 2;
                }
            }

            if (camposAImportar["esqdif7"].Length > 0)
            {
                // The esqdif7 group fills rows 1 to 11 only where still free and always takes rows
                // 12 to 16. With all three groups present: rows 1–6 = 1, 7–11 = 2, 12–16 = 3. With
                // only esqdif and esqdif7: rows 1–11 = 1, 12–16 = 3. With no group: every row
                // stays 0.
                crearReglasDiferencial(_reglasImportacion, nDif++, camposAImportar["esqdif7"], camposAImportar["esqdif8"]);

                // tomar nota
                for (int dif = 0; dif < 11; dif++)
                {
                    if (difDelPIA[dif] == 0)
                    {
                        difDelPIA[dif] = 3;
                    }
                }
                for (int dif = 11; dif < difDelPIA.Length; dif++)
                {
                    difDelPIA[dif] = 3;
                }
            }

            // Each of the 16 rows is imported only when its esqpiausoN field has text. Row N reads
            // slot N-1 of difDelPIA and its own polos, rating, upper-cased use, section,
            // insulation and power fields. nPia stays consecutive, so if row 2 is empty, row 3
            // gets index 1.
            if (camposAImportar["esqpiauso1"].Length > 0) 
            {
                crearReglasMagnetotermico(_reglasImportacion, nPia++, difDelPIA[0], camposAImportar["esqpia1polos"], camposAImportar["esqpiaA1"], camposAImportar["esqpiauso1"].ToUpper(), camposAImportar["esqpiaseccion1"], camposAImportar["esqpiataisla1"], camposAImportar["esqpot1"], seccionMinimaTierra);
            }
            if (camposAImportar["esqpiauso2"].Length > 0)
            {
                crearReglasMagnetotermico(_reglasImportacion, nPia++, difDelPIA[1], camposAImportar["esqpia2polos"], camposAImportar["esqpiaA2"], camposAImportar["esqpiauso2"].ToUpper(), camposAImportar["esqpiaseccion2"], camposAImportar["esqpiataisla2"], camposAImportar["esqpot2"], seccionMinimaTierra);
            }
            if (camposAImportar["esqpiauso3"].Length > 0)
            {
                crearReglasMagnetotermico(_reglasImportacion, nPia++, difDelPIA[2], camposAImportar["esqpia3polos"], camposAImportar["esqpiaA3"], camposAImportar["esqpiauso3"].ToUpper(), camposAImportar["esqpiaseccion3"], camposAImportar["esqpiataisla3"], camposAImportar["esqpot3"], seccionMinimaTierra);
            }
            if (camposAImportar["esqpiauso4"].Length > 0)
            {
                crearReglasMagnetotermico(_reglasImportacion, nPia++, difDelPIA[3], camposAImportar["esqpia4polos"], camposAImportar["esqpiaA4"], camposAImportar["esqpiauso4"].ToUpper(), camposAImportar["esqpiaseccion4"], camposAImportar["esqpiataisla4"], camposAImportar["esqpot4"], seccionMinimaTierra);
            }
            if (camposAImportar["esqpiauso5"].Length > 0)
            {
                crearReglasMagnetotermico(_reglasImportacion, nPia++, difDelPIA[4], camposAImportar["esqpia5polos"], camposAImportar["esqpiaA5"], camposAImportar["esqpiauso5"].ToUpper(), camposAImportar["esqpiaseccion5"], camposAImportar["esqpiataisla5"], camposAImportar["esqpot5"], seccionMinimaTierra);
            }
            if (camposAImportar["esqpiauso6"].Length > 0)
            {
                crearReglasMagnetotermico(_reglasImportacion, nPia++, difDelPIA[5], camposAImportar["esqpia6polos"], camposAImportar["esqpiaA6"], camposAImportar["esqpiauso6"].ToUpper(), camposAImportar["esqpiaseccion6"], camposAImportar["esqpiataisla6"], camposAImportar["esqpot6"], seccionMinimaTierra);
            }
            if (camposAImportar["esqpiauso7"].Length > 0)
            {
                crearReglasMagnetotermico(_reglasImportacion, nPia++, difDelPIA[6], camposAImportar["esqpia7polos"], camposAImportar["esqpiaA7"], camposAImportar["esqpiauso7"].ToUpper(), camposAImportar["esqpiaseccion7"], camposAImportar["esqpiataisla7"], camposAImportar["esqpot7"], seccionMinimaTierra);
            }
            if (camposAImportar["esqpiauso8"].Length > 0)
            {
                crearReglasMagnetotermico(_reglasImportacion, nPia++, difDelPIA[7], camposAImportar["esqpia8polos"], camposAImportar["esqpiaA8"], camposAImportar["esqpiauso8"].ToUpper(), camposAImportar["esqpiaseccion8"], camposAImportar["esqpiataisla8"], camposAImportar["esqpot8"], seccionMinimaTierra);
            }
            if (camposAImportar["esqpiauso9"].Length > 0)
            {
                crearReglasMagnetotermico(_reglasImportacion, nPia++, difDelPIA[8], camposAImportar["esqpia9polos"], camposAImportar["esqpiaA9"], camposAImportar["esqpiauso9"].ToUpper(), camposAImportar["esqpiaseccion9"], camposAImportar["esqpiataisla9"], camposAImportar["esqpot9"], seccionMinimaTierra);
            }
            if (camposAImportar["esqpiauso10"].Length > 0)
            {
                crearReglasMagnetotermico(_reglasImportacion, nPia++, difDelPIA[9], camposAImportar["esqpia10polos"], camposAImportar["esqpiaA10"], camposAImportar["esqpiauso10"].ToUpper(), camposAImportar["esqpiaseccion10"], camposAImportar["esqpiataisla10"], camposAImportar["esqpot10"], seccionMinimaTierra);
            }
            if (camposAImportar["esqpiauso11"].Length > 0)
            {
                crearReglasMagnetotermico(_reglasImportacion, nPia++, difDelPIA[10], camposAImportar["esqpia11polos"], camposAImportar["esqpiaA11"], camposAImportar["esqpiauso11"].ToUpper(), camposAImportar["esqpiaseccion11"], camposAImportar["esqpiataisla11"], camposAImportar["esqpot11"], seccionMinimaTierra);
            }
            if (camposAImportar["esqpiauso12"].Length > 0)
            {
                crearReglasMagnetotermico(_reglasImportacion, nPia++, difDelPIA[11], camposAImportar["esqpia12polos"], camposAImportar["esqpiaA12"], camposAImportar["esqpiauso12"].ToUpper(), camposAImportar["esqpiaseccion12"], camposAImportar["esqpiataisla12"], camposAImportar["esqpot12"], seccionMinimaTierra);
            }
            if (camposAImportar["esqpiauso13"].Length > 0)
            {
                crearReglasMagnetotermico(_reglasImportacion, nPia++, difDelPIA[12], camposAImportar["esqpia13polos"], camposAImportar["esqpiaA13"], camposAImportar["esqpiauso13"].ToUpper(), camposAImportar["esqpiaseccion13"], camposAImportar["esqpiataisla13"], camposAImportar["esqpot13"], seccionMinimaTierra);
            }
            if (camposAImportar["esqpiauso14"].Length > 0)
            {
                crearReglasMagnetotermico(_reglasImportacion, nPia++, difDelPIA[13], camposAImportar["esqpia14polos"], camposAImportar["esqpiaA14"], camposAImportar["esqpiauso14"].ToUpper(), camposAImportar["esqpiaseccion14"], camposAImportar["esqpiataisla14"], camposAImportar["esqpot14"], seccionMinimaTierra);
            }
            if (camposAImportar["esqpiauso15"].Length > 0)
            {
                crearReglasMagnetotermico(_reglasImportacion, nPia++, difDelPIA[14], camposAImportar["esqpia15polos"], camposAImportar["esqpiaA15"], camposAImportar["esqpiauso15"].ToUpper(), camposAImportar["esqpiaseccion15"], camposAImportar["esqpiataisla15"], camposAImportar["esqpot15"], seccionMinimaTierra);
            }
            if (camposAImportar["esqpiauso16"].Length > 0)
            {
                // Row 16 reads slot 15, the last index of difDelPIA, which has room for exactly
                // these 16 rows.
                crearReglasMagnetotermico(_reglasImportacion, nPia++, difDelPIA[15], camposAImportar["esqpia16polos"], camposAImportar["esqpiaA16"], camposAImportar["esqpiauso16"].ToUpper(), camposAImportar["esqpiaseccion16"], camposAImportar["esqpiataisla16"], camposAImportar["esqpot16"], seccionMinimaTierra);
            }
        }

        /// <summary>
        /// Any non-empty value counts as checked, and the text itself is not inspected. Values were
        /// trimmed when read, so a value made only of spaces counts as unchecked.
        /// </summary>
        private bool activado(string campo)
        {
            if (camposAImportar[campo].Length > 0)
            {
                return true;
            }
            return false;
        }



        /// <summary>
        /// Loads the file with iTextSharp's PdfReader and copies every AcroForm field into a new
        /// camposAImportar. It returns true only when the form passes the shape check. Otherwise it
        /// shows a message box and returns false, and it also returns false after any exception.
        /// </summary>
        public override bool leerDocumento(string fileName)
        {
            bool exito = false;
            // Both resets happen before the try, so even a failed read drops the previous
            // document's fields. The next ReglasImportacion read then rebuilds the rules from
            // whatever this call leaves behind.
            camposAImportar = new NameValueCollection();
            _reglasImportacion = null;

            try
            {
                PdfReader pdfReader = new PdfReader(fileName);
                foreach (string k in pdfReader.AcroFields.Fields.Keys)
                {
                    string value = pdfReader.AcroFields.GetField(k);
                    // Trimming makes the later Length > 0 tests and exact comparisons, such as
                    // "E7" or "100", ignore surrounding spaces.
                    camposAImportar.Add(k, value.Trim());
                    // Writes each field name with its untrimmed value to the console.
                    Console.WriteLine(k + " : " + value);
                }

                // Accepts only a form with exactly 188 fields in which these six names are
                // present; the indexer returns null for a missing name. Any other form is rejected
                // as the wrong template.
                if (camposAImportar.Count != 188 || camposAImportar["Dominstalacion"] == null || camposAImportar["Instalador"] == null 
                    || camposAImportar["Tituinstalacion"] == null || camposAImportar["Casilla de verificación30"] == null 
                    || camposAImportar["Casilla de verificación31"] == null || camposAImportar["Casilla de verificación32"] == null )
                {
                    MessageBox.Show("El documento debe ser un formulario PDF para certificados eléctricos de Entidad Ejemplo.", "Formato de documento inválido");
                    exito = false;
                }
                else
                {
                    exito = true;
                }
            }
            catch
            {
                // The bare catch handles any exception raised while opening or reading the file.
                // Fields added before the failure stay in camposAImportar, but the method still
                // returns false.
                MessageBox.Show("No es posible importar el documento.", "Error inesperado");
                exito = false;
            }

            return exito;
        }
    }
}
