/*
 * Builds a table that maps the form fields of a Word .doc certificate form to the internal
 * certificate's slash-separated keys. leerDocumento opens the file through Word interop and copies
 * each text and checkbox field's trimmed result into the shared camposAImportar collection.
 * Repeated field names get numbered suffixes from getFreeName. It then checks the field set,
 * closes Word and clears the cached rules. On first access, the ReglasImportacion getter calls
 * calcularReglasImportacion, which reads camposAImportar and caches the table in a static field
 * shared by every instance. leerDocumento must therefore run before ReglasImportacion is read.
 */
using System;
using System.Collections.Specialized;
using Microsoft.Office;
using Microsoft.Office.Interop.Word;

namespace Sofia
{
    /// <summary>
    /// Implementación de la importación para MSWord (formato .doc)
    /// </summary>
    internal class MSWordImporter : Importer<MSWordImporter>
    {
        #region Propiedades y campos

        /// <summary>
        /// Reglas para traducción de la importación
        /// </summary>
        static private NameValueCollection _reglasImportacion;

        /// <summary>
        /// Reglas para traducción de la importación
        /// </summary>
        public override NameValueCollection ReglasImportacion
        {
            get
            {
                // The table is built once and then reused. Only leerDocumento resets the static
                // field to null, so reading this property after a new import rebuilds it from the
                // freshly read fields.
                if (MSWordImporter._reglasImportacion == null)
                {
                    this.calcularReglasImportacion();
                }
                return MSWordImporter._reglasImportacion;
            }
        }

        #endregion

        #region Métodos

        /// <summary>
        /// Obtener las reglas de traducción del formato a la representación interna de certificado.
        /// </summary>
        private void calcularReglasImportacion()
        {
            // Counts the differentials created so far. Each call to crearReglasDiferencial
            // receives the value before the increment, so indexes start at 0 and stay contiguous
            // even when some slots are empty.
            int numinsDif = 0;
            // Breakers use the same scheme: only slots whose Texto121..Texto136 field has text
            // take an index, so filling breakers 1 and 3 gives indexes 0 and 1.
            int numinsMag = 0;
            // Starts true and can be turned false by the supply-voltage choice or by an amperage
            // of 40 or more. Its final value picks CBUso "1" or "2" and is handed to
            // crearVivienda.
            bool terminalConexion = true;
            // Holds one entry per differential slot. After slot i is processed, posIns[i] holds
            // how many differentials exist so far, and breaker i+1 passes posIns[i] to
            // crearReglasMagnetotermico.
            int[] posIns = new int[16];
            // Passed unchanged as the last argument of every crearReglasMagnetotermico call.
            string horasMag = "0,4 / 0,75";

            // A fresh collection is created on each build, so rules from an earlier import never
            // mix with the new ones.
            _reglasImportacion = new NameValueCollection();
            //Datos generales
            _reglasImportacion.Add(CertificadoBase.SeccionDatosAdministrativos + "/EmpresaInstaladora/NombreInstaladora", camposAImportar["Texto181"]);
            // Each value is the trimmed text that leerDocumento stored for that field; nothing is
            // converted or validated here.
            _reglasImportacion.Add(CertificadoBase.SeccionDatosAdministrativos + "/EmpresaInstaladora/TelfEmpresa", camposAImportar["Texto170"]);
            _reglasImportacion.Add(CertificadoBase.SeccionDatosAdministrativos + "/Titular/NomTitular", camposAImportar["Texto183"]);
            _reglasImportacion.Add(CertificadoBase.SeccionDatosAdministrativos + "/Titular/CIF", camposAImportar["Texto182"]);
            _reglasImportacion.Add(CertificadoBase.SeccionDatosAdministrativos + "/Titular/RepresentanteTitular", camposAImportar["Texto183.1"]);
            _reglasImportacion.Add(CertificadoBase.SeccionDatosAdministrativos + "/Titular/DNITitularRespresentante", camposAImportar["Texto182.1"]);
            _reglasImportacion.Add(CertificadoBase.SeccionDatosAdministrativos + "/Titular/DireccionTitular", camposAImportar["Texto3"]);
            _reglasImportacion.Add(CertificadoBase.SeccionDatosAdministrativos + "/Titular/CPTitular", camposAImportar["Texto4"]);
            _reglasImportacion.Add(CertificadoBase.SeccionDatosAdministrativos + "/Titular/TitularMunicipio", camposAImportar["Texto5"]);
            _reglasImportacion.Add(CertificadoBase.SeccionDatosAdministrativos + "/Titular/ProvinciaTitular", camposAImportar["Texto6"]);
            _reglasImportacion.Add(CertificadoBase.SeccionDatosAdministrativos + "/Instalacion/NomVia", camposAImportar["Texto7"]);
            _reglasImportacion.Add(CertificadoBase.SeccionDatosAdministrativos + "/Instalacion/NumPiso", camposAImportar["Texto8"]);
            _reglasImportacion.Add(CertificadoBase.SeccionDatosAdministrativos + "/Instalacion/NumPuerta", camposAImportar["Texto9"]);
            _reglasImportacion.Add(CertificadoBase.SeccionDatosAdministrativos + "/Instalacion/NumCP", camposAImportar["Texto10"]);
            // Calcular la Comunidad Autonoma a partir del codigo postal
            string provincia = provinciaPorCodigoPostal(camposAImportar["Texto10"]);
            // The province is not read from the form but derived from the postal code in Texto10.
            // That derived province also feeds comunidadAutonoma for LugarCertificado, so both
            // keys depend only on the postal code.
            _reglasImportacion.Add(CertificadoBase.SeccionDatosAdministrativos + "/Instalacion/InstProvincia", provincia);
            _reglasImportacion.Add(CertificadoBase.SeccionDatosAdministrativos + "/Provincia/LugarCertificado", comunidadAutonoma(provincia).ToString());
            _reglasImportacion.Add(CertificadoBase.SeccionDatosAdministrativos + "/Instalacion/InstMunicipio", camposAImportar["Texto11"]);

            // Distribuidora
            if (camposAImportar["Casilla46"].Equals("1"))
            {
                // A checkbox counts as ticked only when its stored result is exactly "1"; an
                // unticked box adds no key at all.
                _reglasImportacion.Add(CertificadoBase.SeccionDatosAdministrativos + "/Distribuidora/EmpDistribuidora", "GAS NATURAL FENOSA");
            }
            if (camposAImportar["Casilla45"].Equals("1"))
            {
                _reglasImportacion.Add(CertificadoBase.SeccionDatosAdministrativos + "/Distribuidora/EmpDistribuidora", "IBERDROLA");
            }

            //Voltaje de alimentación
            bool trifasica = camposAImportar["Casilla47"].Equals("1");
            bool bitension = camposAImportar["Casilla48"].Equals("1");
            bool monofasica = camposAImportar["Casilla49"].Equals("1");
            // The order of the branches matters. Three-phase together with single-phase is tested
            // first, and bitension gives the same pair of values with or without three-phase.
            // Every two-voltage case clears terminalConexion, while three-phase alone or
            // single-phase alone sets it true. If none of the three boxes is ticked, neither
            // TensionLinea nor Tension127230 is added and terminalConexion keeps its initial true.
            if (trifasica & monofasica)
            {
                _reglasImportacion.Add(CertificadoBase.SeccionDatosCalculos + "/DatosEsquema/TensionLinea", "230127");
                _reglasImportacion.Add(CertificadoBase.SeccionDatosTecnicos + "/TensionDeAlimentacion/Tension127230", "230");
                terminalConexion = false;
            }
            else if (trifasica & bitension)
            {
                _reglasImportacion.Add(CertificadoBase.SeccionDatosCalculos + "/DatosEsquema/TensionLinea", "400230");
                _reglasImportacion.Add(CertificadoBase.SeccionDatosTecnicos + "/TensionDeAlimentacion/Tension127230", "230");
                terminalConexion = false;
            }
            else if (bitension)
            {
                _reglasImportacion.Add(CertificadoBase.SeccionDatosCalculos + "/DatosEsquema/TensionLinea", "400230");
                _reglasImportacion.Add(CertificadoBase.SeccionDatosTecnicos + "/TensionDeAlimentacion/Tension127230", "230");
                terminalConexion = false;
            }
            else if (trifasica)
            {
                _reglasImportacion.Add(CertificadoBase.SeccionDatosCalculos + "/DatosEsquema/TensionLinea", "230");
                _reglasImportacion.Add(CertificadoBase.SeccionDatosTecnicos + "/TensionDeAlimentacion/Tension127230", "230");
                terminalConexion = true;
            }
            else if (monofasica)
            {
                // Only the single-phase branch writes "127" to both keys; every other branch
                // writes "230" to Tension127230.
                _reglasImportacion.Add(CertificadoBase.SeccionDatosCalculos + "/DatosEsquema/TensionLinea", "127");
                _reglasImportacion.Add(CertificadoBase.SeccionDatosTecnicos + "/TensionDeAlimentacion/Tension127230", "127");
                terminalConexion = true;
            }

            // Determinar el terminal de conexión
            int amperaje = 0;
            // TryParse leaves amperaje at 0 for empty or non-numeric text, so such input never
            // forces terminalConexion off. For example, "40" or "63" clears it, while "32" or
            // "abc" leave the voltage-based value untouched.
            Int32.TryParse(camposAImportar["Texto177"], out amperaje);
            if (amperaje >= 40)
            {
                terminalConexion = false;
            }

            //Motivo del cetificado
            if (camposAImportar["Casilla8"].Equals("1"))
            {
                // Casilla8 writes the same value to all four motive sections.
                _reglasImportacion.Add(CertificadoBase.SeccionDatosTecnicos + "/MotivoMAD/Motivo", "Nueva");
                _reglasImportacion.Add(CertificadoBase.SeccionDatosTecnicos + "/MotivoCAM/Motivo", "Nueva");
                _reglasImportacion.Add(CertificadoBase.SeccionDatosTecnicos + "/MotivoCAL/Motivo", "Nueva");
                _reglasImportacion.Add(CertificadoBase.SeccionDatosTecnicos + "/MotivoBloque/Motivo", "Nueva");
            }
            if (camposAImportar["Casilla10"].Equals("1"))
            {
                // Casilla10 does not use one word everywhere: MAD and CAL get "Modificacion",
                // while CAM and Bloque get "Reforma".
                _reglasImportacion.Add(CertificadoBase.SeccionDatosTecnicos + "/MotivoMAD/Motivo", "Modificacion");
                _reglasImportacion.Add(CertificadoBase.SeccionDatosTecnicos + "/MotivoCAM/Motivo", "Reforma");
                _reglasImportacion.Add(CertificadoBase.SeccionDatosTecnicos + "/MotivoCAL/Motivo", "Modificacion");
                _reglasImportacion.Add(CertificadoBase.SeccionDatosTecnicos + "/MotivoBloque/Motivo", "Reforma");
            }

            //Uso de la instalación
            if (camposAImportar["Casilla50"].Equals("1"))
            {
                // Determinar el uso de la instalacion por el tensión 
                if (terminalConexion)
                {
                    // Casilla50 maps to CBUso "1" or "2" depending on terminalConexion as left by
                    // the voltage and amperage checks. For example, single-phase with Texto177
                    // "25" gives "1", a bitension supply gives "2", and three-phase with "50" also
                    // gives "2".
                    _reglasImportacion.Add(CertificadoBase.SeccionDatosTecnicos + "/UsoInstalacion/CBUso", "1");
                }
                else
                {
                    _reglasImportacion.Add(CertificadoBase.SeccionDatosTecnicos + "/UsoInstalacion/CBUso", "2");
                }
            }
            // The remaining use boxes set fixed CBUso codes. Casilla54 and Casilla53 both write
            // "3" and copy Texto187 as the classification. Casilla19, Casilla51 and Casilla52
            // write "6" with a Tipo that is fixed text for the first two and the free text of
            // Texto14 for the last.
            if (camposAImportar["Casilla54"].Equals("1"))
            {
                _reglasImportacion.Add(CertificadoBase.SeccionDatosTecnicos + "/UsoInstalacion/CBUso", "3");
                _reglasImportacion.Add(CertificadoBase.SeccionDatosTecnicos + "/UsoInstalacion/CbClasificacion", camposAImportar["Texto187"]); // Otros
            }
            if (camposAImportar["Casilla44"].Equals("1"))
            {
                _reglasImportacion.Add(CertificadoBase.SeccionDatosTecnicos + "/UsoInstalacion/CBUso", "4");
            }
            if (camposAImportar["Casilla19"].Equals("1"))
            {
                _reglasImportacion.Add(CertificadoBase.SeccionDatosTecnicos + "/UsoInstalacion/CBUso", "6");
                _reglasImportacion.Add(CertificadoBase.SeccionDatosTecnicos + "/UsoInstalacion/Tipo", "Luz de obra");
            }
            if (camposAImportar["Casilla51"].Equals("1"))
            {
                _reglasImportacion.Add(CertificadoBase.SeccionDatosTecnicos + "/UsoInstalacion/CBUso", "6");
                _reglasImportacion.Add(CertificadoBase.SeccionDatosTecnicos + "/UsoInstalacion/Tipo", "Almacén");
            }
            if (camposAImportar["Casilla53"].Equals("1"))
            {
                _reglasImportacion.Add(CertificadoBase.SeccionDatosTecnicos + "/UsoInstalacion/CBUso", "3");
                _reglasImportacion.Add(CertificadoBase.SeccionDatosTecnicos + "/UsoInstalacion/CbClasificacion", camposAImportar["Texto187"]); // Locales pub.
            }
            if (camposAImportar["Casilla52"].Equals("1"))
            {
                _reglasImportacion.Add(CertificadoBase.SeccionDatosTecnicos + "/UsoInstalacion/CBUso", "6");
                _reglasImportacion.Add(CertificadoBase.SeccionDatosTecnicos + "/UsoInstalacion/Tipo", camposAImportar["Texto14"]); // Otros
            }

            //Características de instalación
            _reglasImportacion.Add(CertificadoBase.SeccionDatosTecnicos + "/Caracteristicas/Superficie", camposAImportar["Texto176"]);
            // Texto177 feeds both the scheme amperage and the differential amperage; only the
            // scheme amperage may later be replaced by Texto23.
            _reglasImportacion.Add(CertificadoBase.SeccionDatosCalculos + "/DatosEsquema/Amperaje", camposAImportar["Texto177"]);
            _reglasImportacion.Add(CertificadoBase.SeccionDatosCalculos + "/SeccioProtecciones/AmperajeDif", camposAImportar["Texto177"]);
            // Sets the connection point and then the service type, each from whichever of its
            // boxes are ticked.
            if (camposAImportar["Casilla34"].Equals("1"))
            {
                _reglasImportacion.Add(CertificadoBase.SeccionDatosTecnicos + "/Caracteristicas/PuntoConexion", "CT");
            }
            if (camposAImportar["Casilla35"].Equals("1"))
            {
                _reglasImportacion.Add(CertificadoBase.SeccionDatosTecnicos + "/Caracteristicas/PuntoConexion", "RBT");
            }
            if (camposAImportar["Casilla34.1"].Equals("1"))
            {
                _reglasImportacion.Add(CertificadoBase.SeccionDatosTecnicos + "/Caracteristicas/Acometida", "Aérea");
            }
            if (camposAImportar["Casilla35.1"].Equals("1"))
            {
                _reglasImportacion.Add(CertificadoBase.SeccionDatosTecnicos + "/Caracteristicas/Acometida", "Subterránea");
            }
            if (camposAImportar["Casilla35.2"].Equals("1"))
            {
                _reglasImportacion.Add(CertificadoBase.SeccionDatosTecnicos + "/Caracteristicas/Acometida", "Mixta");
            }
            // Normalizes the CGP code. "E1", "E7", "E9", "E10" and "E11" gain a hyphen ("E7"
            // becomes "E-7"). Any other value starting with "E", such as "E5", is kept as typed,
            // and a non-E or empty value becomes "NA". The test is case-sensitive, so "e7" becomes
            // "NA".
            string cgp = camposAImportar["Texto180"];
            if (cgp.Length > 0)
            {
                if (cgp.StartsWith("E"))
                {
                    if (cgp.Equals("E1"))
                    {
                        cgp = "E-1";
                    }
                    else if (cgp.Equals("E7"))
                    {
                        cgp = "E-7";
                    }
                    else if (cgp.Equals("E9"))
                    {
                        cgp = "E-9";
                    }
                    else if (cgp.Equals("E10"))
                    {
                        cgp = "E-10";
                    }
                    else if (cgp.Equals("E11"))
                    {
                        cgp = "E-11";
                    }
                }
                else
                {
                    cgp = "NA";
                }
            }
            else
            {
                cgp = "NA";
            }
            // CGP is always added, holding either the normalized code or "NA", so the key exists
            // even when Texto180 is empty.
            _reglasImportacion.Add(CertificadoBase.SeccionDatosTecnicos + "/Caracteristicas/CGP", cgp);
            // Only "2", "4" or "6" are kept; anything else, including empty text, is stored as
            // "NA". For example, "4" stays and "3" becomes "NA".
            string btv = camposAImportar["Texto180.1"];
            if (!btv.Equals("2") && !btv.Equals("4") && !btv.Equals("6"))
            {
                btv = "NA";
            }
            _reglasImportacion.Add(CertificadoBase.SeccionDatosTecnicos + "/Caracteristicas/BTV", btv);
            // Accepts only the four listed values. The fallback here is "N/A" rather than the "NA"
            // used for CGP and BTV, so a value like "200" becomes "N/A".
            string iBase = camposAImportar["Texto180.2"];
            if (!iBase.Equals("100") && !iBase.Equals("160") && !iBase.Equals("250") && !iBase.Equals("400"))
            {
                iBase = "N/A";
            }
            _reglasImportacion.Add(CertificadoBase.SeccionDatosTecnicos + "/Caracteristicas/IBase", iBase);
            // Applies the same kind of filter with six allowed values; "125" and "200" pass here
            // although they fail the IBase check above.
            string iCartucho = camposAImportar["Texto180.3"];
            if (!iCartucho.Equals("100") && !iCartucho.Equals("125") && !iCartucho.Equals("160") && !iCartucho.Equals("200") && !iCartucho.Equals("250") && !iCartucho.Equals("400"))
            {
                iCartucho = "N/A";
            }
            _reglasImportacion.Add(CertificadoBase.SeccionDatosTecnicos + "/Caracteristicas/ICartucho", iCartucho);

            //Caracteristica de la instalacion de enlace
            crearInstalacionEnlace(MSWordImporter._reglasImportacion, camposAImportar["Texto180.4"], camposAImportar["Texto180.5"]);

            // Ubicacion de los contadores
            if (camposAImportar["Casilla30"].Equals("1"))
            {
                // Meter location. Just before this, crearInstalacionEnlace received this same
                // collection together with Texto180.4 and Texto180.5.
                _reglasImportacion.Add(CertificadoBase.SeccionDatosTecnicos + "/Caracteristicas/Contadores", "Armario");
            }
            if (camposAImportar["Casilla30.1"].Equals("1"))
            {
                _reglasImportacion.Add(CertificadoBase.SeccionDatosTecnicos + "/Caracteristicas/Contadores", "Local");
            }
            if (camposAImportar["Casilla30.2"].Equals("1"))
            {
                // These CbUbica keys use a literal path with no CertificadoBase section prefix,
                // unlike the other keys. Casilla30.2, Casilla33, Casilla31 and Casilla32 map to
                // "4", "3", "1" and "2".
                _reglasImportacion.Add("PuntosMedidaYProteccion/GBPuntosProteccion/CbUbica", "4");
            }
            if (camposAImportar["Casilla33"].Equals("1"))
            {
                _reglasImportacion.Add("PuntosMedidaYProteccion/GBPuntosProteccion/CbUbica", "3");
            }
            // Situacion is stored upper-cased, unlike the other copied text.
            _reglasImportacion.Add(CertificadoBase.SeccionDatosTecnicos + "/Caracteristicas/Situacion", camposAImportar["Texto21"].ToUpper());

            if (camposAImportar["Casilla31"].Equals("1"))
            {
                _reglasImportacion.Add("PuntosMedidaYProteccion/GBPuntosProteccion/CbUbica", "1");
            }
            if (camposAImportar["Casilla32"].Equals("1"))
            {
                _reglasImportacion.Add("PuntosMedidaYProteccion/GBPuntosProteccion/CbUbica", "2");
            }

            //Calculos
            if (camposAImportar["Texto179"].Length > 0)
            {
                // The installed section and the force flag are written together, and only when
                // Texto179 has text; when it is empty, neither key exists.
                _reglasImportacion.Add(CertificadoBase.SeccionDatosCalculos + "/SeccioProtecciones/CbSeccIntalada", camposAImportar["Texto179"]);
                _reglasImportacion.Add(CertificadoBase.SeccionDatosCalculos + "/SeccioProtecciones/CbForzar", "S");
            }
            _reglasImportacion.Add(CertificadoBase.SeccionDatosCalculos + "/SeccioProtecciones/SeccPorCaida", camposAImportar["Texto19"]);
            if (camposAImportar["Casilla28"].Equals("1"))
            {
                // Casilla28 and Casilla29 each write a matching pair: the installation-type label
                // and its one-letter code, "T" or "A".
                _reglasImportacion.Add(CertificadoBase.SeccionDatosCalculos + "/CalculoTipoInstalacion/CbTipoInstalacion", "ENTR.");
                _reglasImportacion.Add(CertificadoBase.SeccionDatosCalculos + "/CalculoTipoInstalacion/TipoInst", "T");
            }
            if (camposAImportar["Casilla29"].Equals("1"))
            {
                _reglasImportacion.Add(CertificadoBase.SeccionDatosCalculos + "/CalculoTipoInstalacion/CbTipoInstalacion", "AEREO");
                _reglasImportacion.Add(CertificadoBase.SeccionDatosCalculos + "/CalculoTipoInstalacion/TipoInst", "A");
            }
            _reglasImportacion.Add(CertificadoBase.SeccionDatosCalculos + "/SeccioProtecciones/EdDiamTubo", camposAImportar["Texto185"]);
            // Tube diameter and length are copied as typed, with no numeric check.
            _reglasImportacion.Add(CertificadoBase.SeccionDatosCalculos + "/Longitud/edLongitud", camposAImportar["Texto20"]);
            if (camposAImportar["Casilla34.2"].Equals("1"))
            {
                // Picas and mallas always get a key: "S" when ticked and "N" otherwise.
                _reglasImportacion.Add(CertificadoBase.SeccionDatosCalculos + "/PuestaATierra/CBPicas", "S");
            }
            else
            {
                _reglasImportacion.Add(CertificadoBase.SeccionDatosCalculos + "/PuestaATierra/CBPicas", "N");
            }
            if (camposAImportar["Casilla35.3"].Equals("1"))
            {
                _reglasImportacion.Add(CertificadoBase.SeccionDatosCalculos + "/PuestaATierra/CbMallas", "S");
            }
            else
            {
                _reglasImportacion.Add(CertificadoBase.SeccionDatosCalculos + "/PuestaATierra/CbMallas", "N");
            }
            // Plates are recorded only when Casilla36 is ticked and Texto21.1 starts with "placa"
            // in any letter case, for example "Placa de cobre". Otherwise CBPlacas is not added at
            // all, not even as "N".
            if (camposAImportar["Casilla36"].Equals("1") && camposAImportar["Texto21.1"].ToLower().StartsWith("placa"))
            {
                _reglasImportacion.Add(CertificadoBase.SeccionDatosCalculos + "/PuestaATierra/CBPlacas", "S");
            }

            //Mediciones en la instalación
            _reglasImportacion.Add(CertificadoBase.SeccionDatosTecnicos + "/CertificadoEmpresa/OhmTierra", camposAImportar["Texto21.2"]);
            _reglasImportacion.Add(CertificadoBase.SeccionDatosTecnicos + "/CertificadoEmpresa/MOhmAsila", camposAImportar["Texto180.6"]);
            // A non-empty Texto21.3 adds three keys together: a fixed description, the measured
            // value and the unit "MΩ".
            if (camposAImportar["Texto21.3"].Length > 0)
            {
                _reglasImportacion.Add(CertificadoBase.SeccionDatosTecnicos + "/CertificadoEmpresa/OtrasInstaladora", "Aislamiento Entre Activos y Tierra");
                _reglasImportacion.Add(CertificadoBase.SeccionDatosTecnicos + "/CertificadoEmpresa/OtrasValorMedidas", camposAImportar["Texto21.3"]);
                _reglasImportacion.Add(CertificadoBase.SeccionDatosTecnicos + "/CertificadoEmpresa/CbUnidad", "MΩ");
            }

            // Calcular la vivienda
            crearVivienda(MSWordImporter._reglasImportacion, terminalConexion);

            //Magnetotermicos
            if (camposAImportar["Texto23"].Length > 0)
            {
                // DatosEsquema/Amperaje already holds Texto177. When Texto23 is filled, this
                // replaces that value under the same key.
                _reglasImportacion.Set(CertificadoBase.SeccionDatosCalculos + "/DatosEsquema/Amperaje", camposAImportar["Texto23"]); //Amperio general magnetotermico
            }
            // By this point crearVivienda has received terminalConexion as finally set by the
            // voltage and amperage checks. CbPorderCorte is copied from Texto24 as typed.
            _reglasImportacion.Add(CertificadoBase.SeccionDatosCalculos + "/DatosEsquema/CbPorderCorte", camposAImportar["Texto24"]);

            //DIFERENCIAL 1
            if (camposAImportar["Texto25"].Length > 0)
            {
                // Each differential slot pairs a field from Texto25..Texto40 with a companion from
                // Texto57..Texto72. A differential is created only when the first field has text,
                // and the post-increment passes the index before this one is counted.
                crearReglasDiferencial(_reglasImportacion, numinsDif++, camposAImportar["Texto25"], camposAImportar["Texto57"]);
            }
            // posIns[i] is written even when slot i is empty. For example, with Texto25 and
            // Texto27 filled and Texto26 empty, posIns[0]=1, posIns[1]=1 and posIns[2]=2.
            posIns[0] = numinsDif;
            //DIFERENCIAL 2
            if (camposAImportar["Texto26"].Length > 0)
            {
                crearReglasDiferencial(_reglasImportacion, numinsDif++, camposAImportar["Texto26"], camposAImportar["Texto58"]);
            }
            posIns[1] = numinsDif;
            //DIFERENCIAL 3
            if (camposAImportar["Texto27"].Length > 0)
            {
                crearReglasDiferencial(_reglasImportacion, numinsDif++, camposAImportar["Texto27"], camposAImportar["Texto59"]);
            }
            posIns[2] = numinsDif;
            //DIFERENCIAL 4
            if (camposAImportar["Texto28"].Length > 0)
            {
                crearReglasDiferencial(_reglasImportacion, numinsDif++, camposAImportar["Texto28"], camposAImportar["Texto60"]);
            }
            posIns[3] = numinsDif;
            //DIFERENCIAL 5
            if (camposAImportar["Texto29"].Length > 0)
            {
                crearReglasDiferencial(_reglasImportacion, numinsDif++, camposAImportar["Texto29"], camposAImportar["Texto61"]);
            }
            posIns[4] = numinsDif;
            //DIFERENCIAL 6
            if (camposAImportar["Texto30"].Length > 0)
            {
                crearReglasDiferencial(_reglasImportacion, numinsDif++, camposAImportar["Texto30"], camposAImportar["Texto62"]);
            }
            posIns[5] = numinsDif;
            //DIFERENCIAL 7
            if (camposAImportar["Texto31"].Length > 0)
            {
                crearReglasDiferencial(_reglasImportacion, numinsDif++, camposAImportar["Texto31"], camposAImportar["Texto63"]);
            }
            posIns[6] = numinsDif;
            //DIFERENCIAL 8
            if (camposAImportar["Texto32"].Length > 0)
            {
                crearReglasDiferencial(_reglasImportacion, numinsDif++, camposAImportar["Texto32"], camposAImportar["Texto64"]);
            }
            posIns[7] = numinsDif;
            //DIFERENCIAL 9
            if (camposAImportar["Texto33"].Length > 0)
            {
                crearReglasDiferencial(_reglasImportacion, numinsDif++, camposAImportar["Texto33"], camposAImportar["Texto65"]);
            }
            posIns[8] = numinsDif;
            //DIFERENCIAL 10
            if (camposAImportar["Texto34"].Length > 0)
            {
                crearReglasDiferencial(_reglasImportacion, numinsDif++, camposAImportar["Texto34"], camposAImportar["Texto66"]);
            }
            posIns[9] = numinsDif;
            //DIFERENCIAL 11
            if (camposAImportar["Texto35"].Length > 0)
            {
                crearReglasDiferencial(_reglasImportacion, numinsDif++, camposAImportar["Texto35"], camposAImportar["Texto67"]);
            }
            posIns[10] = numinsDif;
            //DIFERENCIAL 12
            if (camposAImportar["Texto36"].Length > 0)
            {
                crearReglasDiferencial(_reglasImportacion, numinsDif++, camposAImportar["Texto36"], camposAImportar["Texto68"]);
            }
            posIns[11] = numinsDif;
            //DIFERENCIAL 13
            if (camposAImportar["Texto37"].Length > 0)
            {
                crearReglasDiferencial(_reglasImportacion, numinsDif++, camposAImportar["Texto37"], camposAImportar["Texto69"]);
            }
            posIns[12] = numinsDif;
            //DIFERENCIAL 14
            if (camposAImportar["Texto38"].Length > 0)
            {
                crearReglasDiferencial(_reglasImportacion, numinsDif++, camposAImportar["Texto38"], camposAImportar["Texto70"]);
            }
            posIns[13] = numinsDif;
            //DIFERENCIAL 15
            if (camposAImportar["Texto39"].Length > 0)
            {
                crearReglasDiferencial(_reglasImportacion, numinsDif++, camposAImportar["Texto39"], camposAImportar["Texto71"]);
            }
            posIns[14] = numinsDif;
            //DIFERENCIAL 16
            if (camposAImportar["Texto40"].Length > 0)
            {
                crearReglasDiferencial(_reglasImportacion, numinsDif++, camposAImportar["Texto40"], camposAImportar["Texto72"]);
            }
            posIns[15] = numinsDif;

            //MAGNETOTERMICOS
            //Magnetotermico 1
            if (camposAImportar["Texto121"].Length > 0)
            {
                // A breaker is created only when its Texto121..Texto136 field has text. That field
                // is passed upper-cased, along with the slot's differential count from posIns and
                // the shared horasMag.
                crearReglasMagnetotermico(_reglasImportacion, numinsMag++, posIns[0],
                     camposAImportar["Texto73"], camposAImportar["Texto74"], camposAImportar["Texto121"].ToUpper(),
                      camposAImportar["Texto153"], camposAImportar["Texto169"],
                      camposAImportar["Texto137"], horasMag);
            }
            //Magnetotermico 2
            if (camposAImportar["Texto122"].Length > 0)
            {
                // From breaker 2 on, several companion field names carry getFreeName suffixes,
                // such as Texto170.1 or Texto176.1. This means the form holds more than one field
                // with that base name, the first of which is read in the general data above.
                crearReglasMagnetotermico(_reglasImportacion, numinsMag++, posIns[1],
                     camposAImportar["Texto76"], camposAImportar["Texto77"], camposAImportar["Texto122"].ToUpper(),
                      camposAImportar["Texto154"], camposAImportar["Texto170.1"],
                      camposAImportar["Texto138"], horasMag);
            }
            //Magnetotermico 3
            if (camposAImportar["Texto123"].Length > 0)
            {
                crearReglasMagnetotermico(_reglasImportacion, numinsMag++, posIns[2],
                     camposAImportar["Texto79"], camposAImportar["Texto80"], camposAImportar["Texto123"].ToUpper(),
                      camposAImportar["Texto155"], camposAImportar["Texto171"],
                      camposAImportar["Texto139"], horasMag);
            }
            //Magnetotermico 4
            if (camposAImportar["Texto124"].Length > 0)
            {
                crearReglasMagnetotermico(_reglasImportacion, numinsMag++, posIns[3],
                     camposAImportar["Texto82"], camposAImportar["Texto83"], camposAImportar["Texto124"].ToUpper(),
                      camposAImportar["Texto156"], camposAImportar["Texto172"],
                      camposAImportar["Texto140"], horasMag);
            }
            //Magnetotermico 5
            if (camposAImportar["Texto125"].Length > 0)
            {
                crearReglasMagnetotermico(_reglasImportacion, numinsMag++, posIns[4],
                     camposAImportar["Texto85"], camposAImportar["Texto86"], camposAImportar["Texto125"].ToUpper(),
                      camposAImportar["Texto157"], camposAImportar["Texto173"],
                      camposAImportar["Texto141"], horasMag);
            }
            //Magnetotermico 6
            if (camposAImportar["Texto126"].Length > 0)
            {
                crearReglasMagnetotermico(_reglasImportacion, numinsMag++, posIns[5],
                     camposAImportar["Texto88"], camposAImportar["Texto89"], camposAImportar["Texto126"].ToUpper(),
                      camposAImportar["Texto158"], camposAImportar["Texto174"],
                      camposAImportar["Texto142"], horasMag);
            }
            //Magnetotermico 7
            if (camposAImportar["Texto127"].Length > 0)
            {
                crearReglasMagnetotermico(_reglasImportacion, numinsMag++, posIns[6],
                     camposAImportar["Texto91"], camposAImportar["Texto92"], camposAImportar["Texto127"].ToUpper(),
                      camposAImportar["Texto159"], camposAImportar["Texto175"],
                      camposAImportar["Texto143"], horasMag);
            }
            //Magnetotermico 8
            if (camposAImportar["Texto128"].Length > 0)
            {
                crearReglasMagnetotermico(_reglasImportacion, numinsMag++, posIns[7],
                     camposAImportar["Texto94"], camposAImportar["Texto95"], camposAImportar["Texto128"].ToUpper(),
                      camposAImportar["Texto160"], camposAImportar["Texto176.1"],
                      camposAImportar["Texto144"], horasMag);
            }
            //Magnetotermico 9
            if (camposAImportar["Texto129"].Length > 0)
            {
                crearReglasMagnetotermico(_reglasImportacion, numinsMag++, posIns[8],
                     camposAImportar["Texto97"], camposAImportar["Texto98"], camposAImportar["Texto129"].ToUpper(),
                      camposAImportar["Texto161"], camposAImportar["Texto177.1"],
                      camposAImportar["Texto145"], horasMag);
            }
            //Magnetotermico 10
            if (camposAImportar["Texto130"].Length > 0)
            {
                crearReglasMagnetotermico(_reglasImportacion, numinsMag++, posIns[9],
                     camposAImportar["Texto100"], camposAImportar["Texto101"], camposAImportar["Texto130"].ToUpper(),
                      camposAImportar["Texto162"], camposAImportar["Texto178"],
                      camposAImportar["Texto146"], horasMag);
            }
            //Magnetotermico 11
            if (camposAImportar["Texto131"].Length > 0)
            {
                crearReglasMagnetotermico(_reglasImportacion, numinsMag++, posIns[10],
                     camposAImportar["Texto103"], camposAImportar["Texto104"], camposAImportar["Texto131"].ToUpper(),
                      camposAImportar["Texto163"], camposAImportar["Texto179.1"],
                      camposAImportar["Texto147"], horasMag);
            }
            //Magnetotermico 12
            if (camposAImportar["Texto132"].Length > 0)
            {
                crearReglasMagnetotermico(_reglasImportacion, numinsMag++, posIns[11],
                     camposAImportar["Texto106"], camposAImportar["Texto107"], camposAImportar["Texto132"].ToUpper(),
                      camposAImportar["Texto164"], camposAImportar["Texto180.7"],
                      camposAImportar["Texto148"], horasMag);
            }
            //Magnetotermico 13
            if (camposAImportar["Texto133"].Length > 0)
            {
                crearReglasMagnetotermico(_reglasImportacion, numinsMag++, posIns[12],
                     camposAImportar["Texto109"], camposAImportar["Texto110"], camposAImportar["Texto133"].ToUpper(),
                      camposAImportar["Texto165"], camposAImportar["Texto181.1"],
                      camposAImportar["Texto149"], horasMag);
            }
            //Magnetotermico 14
            if (camposAImportar["Texto134"].Length > 0)
            {
                crearReglasMagnetotermico(_reglasImportacion, numinsMag++, posIns[13],
                     camposAImportar["Texto112"], camposAImportar["Texto113"], camposAImportar["Texto134"].ToUpper(),
                      camposAImportar["Texto166"], camposAImportar["Texto182.2"],
                      camposAImportar["Texto150"], horasMag);
            }
            //Magnetotermico 15
            if (camposAImportar["Texto135"].Length > 0)
            {
                crearReglasMagnetotermico(_reglasImportacion, numinsMag++, posIns[14],
                     camposAImportar["Texto115"], camposAImportar["Texto116"], camposAImportar["Texto135"].ToUpper(),
                      camposAImportar["Texto167"], camposAImportar["Texto183.2"],
                      camposAImportar["Texto151"], horasMag);
            }
            //Magnetotermico 16
            if (camposAImportar["Texto136"].Length > 0)
            {
                // This is the last slot; with all 16 filled, numinsMag ends at 16 and breaker
                // indexes run from 0 to 15.
                crearReglasMagnetotermico(_reglasImportacion, numinsMag++, posIns[15],
                     camposAImportar["Texto118"], camposAImportar["Texto119"], camposAImportar["Texto136"].ToUpper(),
                      camposAImportar["Texto168"], camposAImportar["Texto184.1"],
                      camposAImportar["Texto152"], horasMag);
            }
        }

        /// <summary>
        /// Lee los datos del origen de datos y traduce al formato de representación interno del certificado.
        /// </summary>
        /// <param name="fileName">Datos de origen para la importación</param>
        /// <returns>Datos del certificado en representacion interna</returns>
        public override bool leerDocumento(string fileName)
        {
            // Both objects are declared outside the try so the finally block can release whatever
            // was created, even when Open or the field loop throws.
            Microsoft.Office.Interop.Word.Application MSApp = null;
            Microsoft.Office.Interop.Word.Document vDoc = null;

            bool resultado = false;

            // The field collection is replaced on every call, so fields from a previous file never
            // carry over. The cached rules are dropped so the next ReglasImportacion read rebuilds
            // them from the new fields.
            camposAImportar = new NameValueCollection();
            _reglasImportacion = null;

            // Abre el fichero como Word
            try
            {
                // Starts a Word instance through COM interop; the finally block shuts it down.
                MSApp = new Microsoft.Office.Interop.Word.Application();
                Microsoft.Office.Interop.Word.Documents vDocs = MSApp.Documents;
                Object fileNameObj = fileName;
                // Documents.Open takes every optional parameter by ref. Passing Type.Missing
                // leaves each one at Word's default, so only the file name is actually supplied.
                Object vMissing = System.Type.Missing;
                Object vMissing1 = System.Type.Missing;
                Object vMissing2 = System.Type.Missing;
                Object vMissing3 = System.Type.Missing;
                Object vMissing4 = System.Type.Missing;
                Object vMissing5 = System.Type.Missing;
                Object vMissing6 = System.Type.Missing;
                Object vMissing7 = System.Type.Missing;
                Object vMissing8 = System.Type.Missing;
                Object vMissing9 = System.Type.Missing;
                Object vMissing10 = System.Type.Missing;
                Object vMissing11 = System.Type.Missing;
                Object vMissing12 = System.Type.Missing;
                Object vMissing13 = System.Type.Missing;
                Object vMissing14 = System.Type.Missing;
                Object vMissing15 = System.Type.Missing;

                // Abrir el documento
                vDoc = vDocs.Open(
                     ref fileNameObj,
                     ref vMissing,
                     ref vMissing1,
                     ref vMissing2,
                     ref vMissing3,
                     ref vMissing4,
                     ref vMissing5,
                     ref vMissing6,
                     ref vMissing7,
                     ref vMissing8,
                     ref vMissing9,
                     ref vMissing10,
                     ref vMissing11,
                     ref vMissing12,
                     ref vMissing13,
                     ref vMissing14,
                     ref vMissing15);


                // Leer todos los campos del documento...
                foreach (FormField objFld in vDoc.FormFields)
                {
                    // Repeated field names get a numbered suffix, so each field keeps its own
                    // entry instead of being merged under one key.
                    string fieldName = getFreeName(objFld.Name);
                    // Text inputs and checkboxes store their trimmed Result text. Drop-downs are
                    // skipped, so they neither appear in camposAImportar nor count toward the
                    // expected total.
                    switch (objFld.Type)
                    {
                        case WdFieldType.wdFieldFormTextInput:
                            // wdFieldFormTextInput = 70;
                            camposAImportar.Add(fieldName, objFld.Result.Trim());
                            break;
                        // A checkbox's state is kept as its Result text; calcularReglasImportacion
                        // treats "1" as ticked.
                        case WdFieldType.wdFieldFormCheckBox:
                            // wdFieldFormCheckBox = 71;
                            camposAImportar.Add(fieldName, objFld.Result.Trim());
                            break;
                        case WdFieldType.wdFieldFormDropDown:
                            // wdFieldFormDropDown = 83;
                            break;
                    }
                }

                // Chequear que tiene los campos mínimos que debe tener el documento.
                if (camposAImportar.Count != 199
                    || camposAImportar["Texto181"] == null
                    || camposAImportar["Texto182"] == null
                    || camposAImportar["Texto183"] == null
                    || camposAImportar["Casilla47"] == null
                    || camposAImportar["Casilla48"] == null
                    || camposAImportar["Casilla49"] == null
                    )
                {
                    // Reached when the number of stored fields is not exactly 199 or any of the
                    // six fields checked by name is absent. The user sees a message and false is
                    // returned, but camposAImportar still holds what was read.
                    System.Windows.Forms.MessageBox.Show("El documento debe ser un formulario MS Word para certificados eléctricos de TALRITEC Madrid.", "Formato de documento inválido");
                    resultado = false;
                }
                else
                {
                    // Passing the check builds no rules yet; they are built on the next
                    // ReglasImportacion access.
                    resultado = true;
                }
            }
            catch (System.Exception)
            {
                // Any failure while starting Word, opening the file or reading fields ends here,
                // showing a generic message and returning false.
                System.Windows.Forms.MessageBox.Show("No es posible importar el documento.", "Error inesperado");
                resultado = false;
            }
            finally
            {
                //Close the Word document. 
                if (vDoc != null)
                {
                    // Runs on success, on rejection and after exceptions, so the document is
                    // always closed. The null check skips this step when Open never returned a
                    // document.
                    vDoc.Close();
                }
                //quit Word. 
                if (MSApp != null)
                {
                    // Ends the Word instance started above, including when the document failed to
                    // open.
                    MSApp.Quit();
                }
            }


            // Returns true only when the file was opened, read and passed the field check.
            return resultado;
        }

        /// <summary>
        /// Returns baseName if it is not yet a key in camposAImportar; otherwise it returns the
        /// first free "baseName.n", with n counting up from 1. For example, when "Texto180" and
        /// "Texto180.1" already exist, a third "Texto180" becomes "Texto180.2". A key whose stored
        /// value is an empty string still counts as taken, because Get returns "" for it rather
        /// than null.
        /// </summary>
        private static string getFreeName(string baseName)
        {
            int count = 1;
            string baseString = baseName;
            // count restarts at 1 on every call, and each candidate is built from the unsuffixed
            // baseName, so suffixes never pile up as "x.1.2".
            while (camposAImportar.Get(baseString) != null)
            {
                baseString = String.Format("{0}.{1}", baseName, count++);
            }
            return baseString;
        }


        #endregion
    }
}
