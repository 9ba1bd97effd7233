// Typed DataSet of the Spesometro / electronic invoice stored procedures (SpesometroRecordCedentePrestatoreDTE_1_14_11 and
// SpesometroRecordCessionarioDTE_1_15_4): the tables, columns and relations that ElectronicInvoiceData, PdpUblInvoiceExporter
// and ExportElectronicInvoice use, in the form the DataSet designer gives.
namespace ElectronicInvoice.DataSources {
    
    
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlRootAttribute("SpesometroDataSet")]
    public partial class SpesometroDataSet : global::System.Data.DataSet {
        
        private SpesometroRecordCedentePrestatoreDTEDataTable tableSpesometroRecordCedentePrestatoreDTE;

        private SpesometroCessionarioDTEDataTable tableSpesometroCessionarioDTE;

        private SpesometroBodyFatturaDTEDataTable tableSpesometroBodyFatturaDTE;

        private SpesometroDatiIVADTEDataTable tableSpesometroDatiIVADTE;

        private SpesometroBeniServiziDTEDataTable tableSpesometroBeniServiziDTE;

        private SpesometroDatiPagamentoDTEDataTable tableSpesometroDatiPagamentoDTE;

        private SpesometroFatturaInizialeDTEDataTable tableSpesometroFatturaInizialeDTE;

        private SpesometroDDTDataTable tableSpesometroDDT;

        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
        
        public SpesometroDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SpesometroRecordCedentePrestatoreDTEDataTable SpesometroRecordCedentePrestatoreDTE {
            get {
                return this.tableSpesometroRecordCedentePrestatoreDTE;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SpesometroCessionarioDTEDataTable SpesometroCessionarioDTE {
            get {
                return this.tableSpesometroCessionarioDTE;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SpesometroBodyFatturaDTEDataTable SpesometroBodyFatturaDTE {
            get {
                return this.tableSpesometroBodyFatturaDTE;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SpesometroDatiIVADTEDataTable SpesometroDatiIVADTE {
            get {
                return this.tableSpesometroDatiIVADTE;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SpesometroBeniServiziDTEDataTable SpesometroBeniServiziDTE {
            get {
                return this.tableSpesometroBeniServiziDTE;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SpesometroDatiPagamentoDTEDataTable SpesometroDatiPagamentoDTE {
            get {
                return this.tableSpesometroDatiPagamentoDTE;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SpesometroFatturaInizialeDTEDataTable SpesometroFatturaInizialeDTE {
            get {
                return this.tableSpesometroFatturaInizialeDTE;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SpesometroDDTDataTable SpesometroDDT {
            get {
                return this.tableSpesometroDDT;
            }
        }
        
        [global::System.ComponentModel.Browsable(true)]
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public override global::System.Data.SchemaSerializationMode SchemaSerializationMode {
            get {
                return this._schemaSerializationMode;
            }
            set {
                this._schemaSerializationMode = value;
            }
        }
        
        private void InitClass() {
            this.DataSetName = "SpesometroDataSet";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableSpesometroRecordCedentePrestatoreDTE = new SpesometroRecordCedentePrestatoreDTEDataTable();
            base.Tables.Add(this.tableSpesometroRecordCedentePrestatoreDTE);
            this.tableSpesometroCessionarioDTE = new SpesometroCessionarioDTEDataTable();
            base.Tables.Add(this.tableSpesometroCessionarioDTE);
            this.tableSpesometroBodyFatturaDTE = new SpesometroBodyFatturaDTEDataTable();
            base.Tables.Add(this.tableSpesometroBodyFatturaDTE);
            this.tableSpesometroDatiIVADTE = new SpesometroDatiIVADTEDataTable();
            base.Tables.Add(this.tableSpesometroDatiIVADTE);
            this.tableSpesometroBeniServiziDTE = new SpesometroBeniServiziDTEDataTable();
            base.Tables.Add(this.tableSpesometroBeniServiziDTE);
            this.tableSpesometroDatiPagamentoDTE = new SpesometroDatiPagamentoDTEDataTable();
            base.Tables.Add(this.tableSpesometroDatiPagamentoDTE);
            this.tableSpesometroFatturaInizialeDTE = new SpesometroFatturaInizialeDTEDataTable();
            base.Tables.Add(this.tableSpesometroFatturaInizialeDTE);
            this.tableSpesometroDDT = new SpesometroDDTDataTable();
            base.Tables.Add(this.tableSpesometroDDT);
            this.Relations.Add(new global::System.Data.DataRelation("FK_SpesometroRecordCessionarioDTE_SpesometroRecordCessionarioDTE1", new global::System.Data.DataColumn[] {
                        this.tableSpesometroCessionarioDTE.ContactIdColumn}, new global::System.Data.DataColumn[] {
                        this.tableSpesometroBodyFatturaDTE.ContactIdColumn}, false));
            this.Relations.Add(new global::System.Data.DataRelation("FK_SpesometroBodyFatturaDTE_SpesometroBeniServiziDTE", new global::System.Data.DataColumn[] {
                        this.tableSpesometroBodyFatturaDTE.ContactIdColumn, this.tableSpesometroBodyFatturaDTE.InvoiceIdColumn}, new global::System.Data.DataColumn[] {
                        this.tableSpesometroBeniServiziDTE.ContactIdColumn, this.tableSpesometroBeniServiziDTE.InvoiceIdColumn}, false));
            this.Relations.Add(new global::System.Data.DataRelation("FK_SpesometroRecordCessionarioDTE1_SpesometroRecordCessionarioDTE2", new global::System.Data.DataColumn[] {
                        this.tableSpesometroBodyFatturaDTE.ContactIdColumn, this.tableSpesometroBodyFatturaDTE.InvoiceIdColumn}, new global::System.Data.DataColumn[] {
                        this.tableSpesometroDatiIVADTE.ContactIdColumn, this.tableSpesometroDatiIVADTE.InvoiceIdColumn}, false));
        }
        
        public partial class SpesometroRecordCedentePrestatoreDTEDataTable : global::System.Data.TypedTableBase<SpesometroRecordCedentePrestatoreDTERow> {
            
            private global::System.Data.DataColumn columnIdPaeseTransmittente;
            
            private global::System.Data.DataColumn columnIdCodiceTransmittente;
            
            private global::System.Data.DataColumn columnTelefonoTransmittente;
            
            private global::System.Data.DataColumn columnEmailTransmittente;
            
            private global::System.Data.DataColumn columnIdPaese;
            
            private global::System.Data.DataColumn columnIdCodice;
            
            private global::System.Data.DataColumn columnCodiceFiscale;
            
            private global::System.Data.DataColumn columnDenominazione;
            
            private global::System.Data.DataColumn columnNome;
            
            private global::System.Data.DataColumn columnCognome;
            
            private global::System.Data.DataColumn columnIndirizzoSede;
            
            private global::System.Data.DataColumn columnNumeroCivicoSede;
            
            private global::System.Data.DataColumn columnCAPSede;
            
            private global::System.Data.DataColumn columnComuneSede;
            
            private global::System.Data.DataColumn columnProvinciaSede;
            
            private global::System.Data.DataColumn columnNazioneSede;
            
            private global::System.Data.DataColumn columnTelefonoSede;
            
            private global::System.Data.DataColumn columnFaxSede;
            
            private global::System.Data.DataColumn columnEmailSede;
            
            public SpesometroRecordCedentePrestatoreDTEDataTable() {
                this.TableName = "SpesometroRecordCedentePrestatoreDTE";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn IdPaeseTransmittenteColumn {
                get {
                    return this.columnIdPaeseTransmittente;
                }
            }
            
            public global::System.Data.DataColumn IdCodiceTransmittenteColumn {
                get {
                    return this.columnIdCodiceTransmittente;
                }
            }
            
            public global::System.Data.DataColumn TelefonoTransmittenteColumn {
                get {
                    return this.columnTelefonoTransmittente;
                }
            }
            
            public global::System.Data.DataColumn EmailTransmittenteColumn {
                get {
                    return this.columnEmailTransmittente;
                }
            }
            
            public global::System.Data.DataColumn IdPaeseColumn {
                get {
                    return this.columnIdPaese;
                }
            }
            
            public global::System.Data.DataColumn IdCodiceColumn {
                get {
                    return this.columnIdCodice;
                }
            }
            
            public global::System.Data.DataColumn CodiceFiscaleColumn {
                get {
                    return this.columnCodiceFiscale;
                }
            }
            
            public global::System.Data.DataColumn DenominazioneColumn {
                get {
                    return this.columnDenominazione;
                }
            }
            
            public global::System.Data.DataColumn NomeColumn {
                get {
                    return this.columnNome;
                }
            }
            
            public global::System.Data.DataColumn CognomeColumn {
                get {
                    return this.columnCognome;
                }
            }
            
            public global::System.Data.DataColumn IndirizzoSedeColumn {
                get {
                    return this.columnIndirizzoSede;
                }
            }
            
            public global::System.Data.DataColumn NumeroCivicoSedeColumn {
                get {
                    return this.columnNumeroCivicoSede;
                }
            }
            
            public global::System.Data.DataColumn CAPSedeColumn {
                get {
                    return this.columnCAPSede;
                }
            }
            
            public global::System.Data.DataColumn ComuneSedeColumn {
                get {
                    return this.columnComuneSede;
                }
            }
            
            public global::System.Data.DataColumn ProvinciaSedeColumn {
                get {
                    return this.columnProvinciaSede;
                }
            }
            
            public global::System.Data.DataColumn NazioneSedeColumn {
                get {
                    return this.columnNazioneSede;
                }
            }
            
            public global::System.Data.DataColumn TelefonoSedeColumn {
                get {
                    return this.columnTelefonoSede;
                }
            }
            
            public global::System.Data.DataColumn FaxSedeColumn {
                get {
                    return this.columnFaxSede;
                }
            }
            
            public global::System.Data.DataColumn EmailSedeColumn {
                get {
                    return this.columnEmailSede;
                }
            }
            
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public SpesometroRecordCedentePrestatoreDTERow this[int index] {
                get {
                    return ((SpesometroRecordCedentePrestatoreDTERow)(this.Rows[index]));
                }
            }
            
            public void AddSpesometroRecordCedentePrestatoreDTERow(SpesometroRecordCedentePrestatoreDTERow row) {
                this.Rows.Add(row);
            }
            
            public SpesometroRecordCedentePrestatoreDTERow NewSpesometroRecordCedentePrestatoreDTERow() {
                return ((SpesometroRecordCedentePrestatoreDTERow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new SpesometroRecordCedentePrestatoreDTEDataTable();
            }
            
            internal void InitVars() {
                this.columnIdPaeseTransmittente = base.Columns["IdPaeseTransmittente"];
                this.columnIdCodiceTransmittente = base.Columns["IdCodiceTransmittente"];
                this.columnTelefonoTransmittente = base.Columns["TelefonoTransmittente"];
                this.columnEmailTransmittente = base.Columns["EmailTransmittente"];
                this.columnIdPaese = base.Columns["IdPaese"];
                this.columnIdCodice = base.Columns["IdCodice"];
                this.columnCodiceFiscale = base.Columns["CodiceFiscale"];
                this.columnDenominazione = base.Columns["Denominazione"];
                this.columnNome = base.Columns["Nome"];
                this.columnCognome = base.Columns["Cognome"];
                this.columnIndirizzoSede = base.Columns["IndirizzoSede"];
                this.columnNumeroCivicoSede = base.Columns["NumeroCivicoSede"];
                this.columnCAPSede = base.Columns["CAPSede"];
                this.columnComuneSede = base.Columns["ComuneSede"];
                this.columnProvinciaSede = base.Columns["ProvinciaSede"];
                this.columnNazioneSede = base.Columns["NazioneSede"];
                this.columnTelefonoSede = base.Columns["TelefonoSede"];
                this.columnFaxSede = base.Columns["FaxSede"];
                this.columnEmailSede = base.Columns["EmailSede"];
            }
            
            private void InitClass() {
                this.columnIdPaeseTransmittente = new global::System.Data.DataColumn("IdPaeseTransmittente", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdPaeseTransmittente);
                this.columnIdCodiceTransmittente = new global::System.Data.DataColumn("IdCodiceTransmittente", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdCodiceTransmittente);
                this.columnTelefonoTransmittente = new global::System.Data.DataColumn("TelefonoTransmittente", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTelefonoTransmittente);
                this.columnEmailTransmittente = new global::System.Data.DataColumn("EmailTransmittente", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmailTransmittente);
                this.columnIdPaese = new global::System.Data.DataColumn("IdPaese", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdPaese);
                this.columnIdCodice = new global::System.Data.DataColumn("IdCodice", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdCodice);
                this.columnCodiceFiscale = new global::System.Data.DataColumn("CodiceFiscale", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCodiceFiscale);
                this.columnDenominazione = new global::System.Data.DataColumn("Denominazione", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDenominazione);
                this.columnNome = new global::System.Data.DataColumn("Nome", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNome);
                this.columnCognome = new global::System.Data.DataColumn("Cognome", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCognome);
                this.columnIndirizzoSede = new global::System.Data.DataColumn("IndirizzoSede", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIndirizzoSede);
                this.columnNumeroCivicoSede = new global::System.Data.DataColumn("NumeroCivicoSede", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNumeroCivicoSede);
                this.columnCAPSede = new global::System.Data.DataColumn("CAPSede", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCAPSede);
                this.columnComuneSede = new global::System.Data.DataColumn("ComuneSede", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnComuneSede);
                this.columnProvinciaSede = new global::System.Data.DataColumn("ProvinciaSede", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProvinciaSede);
                this.columnNazioneSede = new global::System.Data.DataColumn("NazioneSede", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNazioneSede);
                this.columnTelefonoSede = new global::System.Data.DataColumn("TelefonoSede", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTelefonoSede);
                this.columnFaxSede = new global::System.Data.DataColumn("FaxSede", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFaxSede);
                this.columnEmailSede = new global::System.Data.DataColumn("EmailSede", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmailSede);
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SpesometroRecordCedentePrestatoreDTERow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(SpesometroRecordCedentePrestatoreDTERow);
            }
        }
        
        public partial class SpesometroCessionarioDTEDataTable : global::System.Data.TypedTableBase<SpesometroCessionarioDTERow> {
            
            private global::System.Data.DataColumn columnContactId;
            
            private global::System.Data.DataColumn columnInvoiceId;
            
            private global::System.Data.DataColumn columnCodiceDestinatario;
            
            private global::System.Data.DataColumn columnPECDestinatario;
            
            private global::System.Data.DataColumn columnIsLegalPerson;
            
            private global::System.Data.DataColumn columnIdPaese;
            
            private global::System.Data.DataColumn columnIdCodice;
            
            private global::System.Data.DataColumn columnCodiceFiscale;
            
            private global::System.Data.DataColumn columnDenominazione;
            
            private global::System.Data.DataColumn columnNome;
            
            private global::System.Data.DataColumn columnCognome;
            
            private global::System.Data.DataColumn columnIndirizzoSede;
            
            private global::System.Data.DataColumn columnNumeroCivicoSede;
            
            private global::System.Data.DataColumn columnCAPSede;
            
            private global::System.Data.DataColumn columnComuneSede;
            
            private global::System.Data.DataColumn columnProvinciaSede;
            
            private global::System.Data.DataColumn columnNazioneSede;
            
            private global::System.Data.DataColumn columnErrori;
            
            private global::System.Data.DataColumn columnNotes;
            
            public SpesometroCessionarioDTEDataTable() {
                this.TableName = "SpesometroCessionarioDTE";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn ContactIdColumn {
                get {
                    return this.columnContactId;
                }
            }
            
            public global::System.Data.DataColumn InvoiceIdColumn {
                get {
                    return this.columnInvoiceId;
                }
            }
            
            public global::System.Data.DataColumn CodiceDestinatarioColumn {
                get {
                    return this.columnCodiceDestinatario;
                }
            }
            
            public global::System.Data.DataColumn PECDestinatarioColumn {
                get {
                    return this.columnPECDestinatario;
                }
            }
            
            public global::System.Data.DataColumn IsLegalPersonColumn {
                get {
                    return this.columnIsLegalPerson;
                }
            }
            
            public global::System.Data.DataColumn IdPaeseColumn {
                get {
                    return this.columnIdPaese;
                }
            }
            
            public global::System.Data.DataColumn IdCodiceColumn {
                get {
                    return this.columnIdCodice;
                }
            }
            
            public global::System.Data.DataColumn CodiceFiscaleColumn {
                get {
                    return this.columnCodiceFiscale;
                }
            }
            
            public global::System.Data.DataColumn DenominazioneColumn {
                get {
                    return this.columnDenominazione;
                }
            }
            
            public global::System.Data.DataColumn NomeColumn {
                get {
                    return this.columnNome;
                }
            }
            
            public global::System.Data.DataColumn CognomeColumn {
                get {
                    return this.columnCognome;
                }
            }
            
            public global::System.Data.DataColumn IndirizzoSedeColumn {
                get {
                    return this.columnIndirizzoSede;
                }
            }
            
            public global::System.Data.DataColumn NumeroCivicoSedeColumn {
                get {
                    return this.columnNumeroCivicoSede;
                }
            }
            
            public global::System.Data.DataColumn CAPSedeColumn {
                get {
                    return this.columnCAPSede;
                }
            }
            
            public global::System.Data.DataColumn ComuneSedeColumn {
                get {
                    return this.columnComuneSede;
                }
            }
            
            public global::System.Data.DataColumn ProvinciaSedeColumn {
                get {
                    return this.columnProvinciaSede;
                }
            }
            
            public global::System.Data.DataColumn NazioneSedeColumn {
                get {
                    return this.columnNazioneSede;
                }
            }
            
            public global::System.Data.DataColumn ErroriColumn {
                get {
                    return this.columnErrori;
                }
            }
            
            public global::System.Data.DataColumn NotesColumn {
                get {
                    return this.columnNotes;
                }
            }
            
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public SpesometroCessionarioDTERow this[int index] {
                get {
                    return ((SpesometroCessionarioDTERow)(this.Rows[index]));
                }
            }
            
            public void AddSpesometroCessionarioDTERow(SpesometroCessionarioDTERow row) {
                this.Rows.Add(row);
            }
            
            public SpesometroCessionarioDTERow NewSpesometroCessionarioDTERow() {
                return ((SpesometroCessionarioDTERow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new SpesometroCessionarioDTEDataTable();
            }
            
            internal void InitVars() {
                this.columnContactId = base.Columns["ContactId"];
                this.columnInvoiceId = base.Columns["InvoiceId"];
                this.columnCodiceDestinatario = base.Columns["CodiceDestinatario"];
                this.columnPECDestinatario = base.Columns["PECDestinatario"];
                this.columnIsLegalPerson = base.Columns["IsLegalPerson"];
                this.columnIdPaese = base.Columns["IdPaese"];
                this.columnIdCodice = base.Columns["IdCodice"];
                this.columnCodiceFiscale = base.Columns["CodiceFiscale"];
                this.columnDenominazione = base.Columns["Denominazione"];
                this.columnNome = base.Columns["Nome"];
                this.columnCognome = base.Columns["Cognome"];
                this.columnIndirizzoSede = base.Columns["IndirizzoSede"];
                this.columnNumeroCivicoSede = base.Columns["NumeroCivicoSede"];
                this.columnCAPSede = base.Columns["CAPSede"];
                this.columnComuneSede = base.Columns["ComuneSede"];
                this.columnProvinciaSede = base.Columns["ProvinciaSede"];
                this.columnNazioneSede = base.Columns["NazioneSede"];
                this.columnErrori = base.Columns["Errori"];
                this.columnNotes = base.Columns["Notes"];
            }
            
            private void InitClass() {
                this.columnContactId = new global::System.Data.DataColumn("ContactId", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnContactId);
                this.columnInvoiceId = new global::System.Data.DataColumn("InvoiceId", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInvoiceId);
                this.columnCodiceDestinatario = new global::System.Data.DataColumn("CodiceDestinatario", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCodiceDestinatario);
                this.columnPECDestinatario = new global::System.Data.DataColumn("PECDestinatario", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPECDestinatario);
                this.columnIsLegalPerson = new global::System.Data.DataColumn("IsLegalPerson", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsLegalPerson);
                this.columnIdPaese = new global::System.Data.DataColumn("IdPaese", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdPaese);
                this.columnIdCodice = new global::System.Data.DataColumn("IdCodice", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdCodice);
                this.columnCodiceFiscale = new global::System.Data.DataColumn("CodiceFiscale", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCodiceFiscale);
                this.columnDenominazione = new global::System.Data.DataColumn("Denominazione", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDenominazione);
                this.columnNome = new global::System.Data.DataColumn("Nome", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNome);
                this.columnCognome = new global::System.Data.DataColumn("Cognome", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCognome);
                this.columnIndirizzoSede = new global::System.Data.DataColumn("IndirizzoSede", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIndirizzoSede);
                this.columnNumeroCivicoSede = new global::System.Data.DataColumn("NumeroCivicoSede", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNumeroCivicoSede);
                this.columnCAPSede = new global::System.Data.DataColumn("CAPSede", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCAPSede);
                this.columnComuneSede = new global::System.Data.DataColumn("ComuneSede", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnComuneSede);
                this.columnProvinciaSede = new global::System.Data.DataColumn("ProvinciaSede", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProvinciaSede);
                this.columnNazioneSede = new global::System.Data.DataColumn("NazioneSede", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNazioneSede);
                this.columnErrori = new global::System.Data.DataColumn("Errori", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnErrori);
                this.columnNotes = new global::System.Data.DataColumn("Notes", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNotes);
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SpesometroCessionarioDTERow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(SpesometroCessionarioDTERow);
            }
        }
        
        public partial class SpesometroBodyFatturaDTEDataTable : global::System.Data.TypedTableBase<SpesometroBodyFatturaDTERow> {
            
            private global::System.Data.DataColumn columnContactId;
            
            private global::System.Data.DataColumn columnInvoiceId;
            
            private global::System.Data.DataColumn columnTipoDocumento;
            
            private global::System.Data.DataColumn columnDivisa;
            
            private global::System.Data.DataColumn columnData;
            
            private global::System.Data.DataColumn columnNumero;
            
            private global::System.Data.DataColumn columnImportoTotaleDocumento;
            
            private global::System.Data.DataColumn columnCausale;
            
            private global::System.Data.DataColumn columnScontoImporto;
            
            private global::System.Data.DataColumn columnRoundingLoss;
            
            private global::System.Data.DataColumn columnDataExportazione;
            
            private global::System.Data.DataColumn columnIdNegozio;
            
            private global::System.Data.DataColumn columnNegozio;
            
            public SpesometroBodyFatturaDTEDataTable() {
                this.TableName = "SpesometroBodyFatturaDTE";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn ContactIdColumn {
                get {
                    return this.columnContactId;
                }
            }
            
            public global::System.Data.DataColumn InvoiceIdColumn {
                get {
                    return this.columnInvoiceId;
                }
            }
            
            public global::System.Data.DataColumn TipoDocumentoColumn {
                get {
                    return this.columnTipoDocumento;
                }
            }
            
            public global::System.Data.DataColumn DivisaColumn {
                get {
                    return this.columnDivisa;
                }
            }
            
            public global::System.Data.DataColumn DataColumn {
                get {
                    return this.columnData;
                }
            }
            
            public global::System.Data.DataColumn NumeroColumn {
                get {
                    return this.columnNumero;
                }
            }
            
            public global::System.Data.DataColumn ImportoTotaleDocumentoColumn {
                get {
                    return this.columnImportoTotaleDocumento;
                }
            }
            
            public global::System.Data.DataColumn CausaleColumn {
                get {
                    return this.columnCausale;
                }
            }
            
            public global::System.Data.DataColumn ScontoImportoColumn {
                get {
                    return this.columnScontoImporto;
                }
            }
            
            public global::System.Data.DataColumn RoundingLossColumn {
                get {
                    return this.columnRoundingLoss;
                }
            }
            
            public global::System.Data.DataColumn DataExportazioneColumn {
                get {
                    return this.columnDataExportazione;
                }
            }
            
            public global::System.Data.DataColumn IdNegozioColumn {
                get {
                    return this.columnIdNegozio;
                }
            }
            
            public global::System.Data.DataColumn NegozioColumn {
                get {
                    return this.columnNegozio;
                }
            }
            
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public SpesometroBodyFatturaDTERow this[int index] {
                get {
                    return ((SpesometroBodyFatturaDTERow)(this.Rows[index]));
                }
            }
            
            public void AddSpesometroBodyFatturaDTERow(SpesometroBodyFatturaDTERow row) {
                this.Rows.Add(row);
            }
            
            public SpesometroBodyFatturaDTERow NewSpesometroBodyFatturaDTERow() {
                return ((SpesometroBodyFatturaDTERow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new SpesometroBodyFatturaDTEDataTable();
            }
            
            internal void InitVars() {
                this.columnContactId = base.Columns["ContactId"];
                this.columnInvoiceId = base.Columns["InvoiceId"];
                this.columnTipoDocumento = base.Columns["TipoDocumento"];
                this.columnDivisa = base.Columns["Divisa"];
                this.columnData = base.Columns["Data"];
                this.columnNumero = base.Columns["Numero"];
                this.columnImportoTotaleDocumento = base.Columns["ImportoTotaleDocumento"];
                this.columnCausale = base.Columns["Causale"];
                this.columnScontoImporto = base.Columns["ScontoImporto"];
                this.columnRoundingLoss = base.Columns["RoundingLoss"];
                this.columnDataExportazione = base.Columns["DataExportazione"];
                this.columnIdNegozio = base.Columns["IdNegozio"];
                this.columnNegozio = base.Columns["Negozio"];
            }
            
            private void InitClass() {
                this.columnContactId = new global::System.Data.DataColumn("ContactId", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnContactId);
                this.columnInvoiceId = new global::System.Data.DataColumn("InvoiceId", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInvoiceId);
                this.columnTipoDocumento = new global::System.Data.DataColumn("TipoDocumento", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTipoDocumento);
                this.columnDivisa = new global::System.Data.DataColumn("Divisa", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDivisa);
                this.columnData = new global::System.Data.DataColumn("Data", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnData);
                this.columnNumero = new global::System.Data.DataColumn("Numero", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNumero);
                this.columnImportoTotaleDocumento = new global::System.Data.DataColumn("ImportoTotaleDocumento", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnImportoTotaleDocumento);
                this.columnCausale = new global::System.Data.DataColumn("Causale", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCausale);
                this.columnScontoImporto = new global::System.Data.DataColumn("ScontoImporto", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnScontoImporto);
                this.columnRoundingLoss = new global::System.Data.DataColumn("RoundingLoss", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRoundingLoss);
                this.columnDataExportazione = new global::System.Data.DataColumn("DataExportazione", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDataExportazione);
                this.columnIdNegozio = new global::System.Data.DataColumn("IdNegozio", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdNegozio);
                this.columnNegozio = new global::System.Data.DataColumn("Negozio", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNegozio);
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SpesometroBodyFatturaDTERow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(SpesometroBodyFatturaDTERow);
            }
        }
        
        public partial class SpesometroDatiIVADTEDataTable : global::System.Data.TypedTableBase<SpesometroDatiIVADTERow> {
            
            private global::System.Data.DataColumn columnContactId;
            
            private global::System.Data.DataColumn columnInvoiceId;
            
            private global::System.Data.DataColumn columnVatId;
            
            private global::System.Data.DataColumn columnAliquota;
            
            private global::System.Data.DataColumn columnNatura;
            
            private global::System.Data.DataColumn columnSpeseAccessorie;
            
            private global::System.Data.DataColumn columnImponibileImporto;
            
            private global::System.Data.DataColumn columnImposta;
            
            private global::System.Data.DataColumn columnDetraibile;
            
            private global::System.Data.DataColumn columnDeductibile;
            
            private global::System.Data.DataColumn columnEsigibilitaIVA;
            
            private global::System.Data.DataColumn columnRiferimentoNormativo;
            
            public SpesometroDatiIVADTEDataTable() {
                this.TableName = "SpesometroDatiIVADTE";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn ContactIdColumn {
                get {
                    return this.columnContactId;
                }
            }
            
            public global::System.Data.DataColumn InvoiceIdColumn {
                get {
                    return this.columnInvoiceId;
                }
            }
            
            public global::System.Data.DataColumn VatIdColumn {
                get {
                    return this.columnVatId;
                }
            }
            
            public global::System.Data.DataColumn AliquotaColumn {
                get {
                    return this.columnAliquota;
                }
            }
            
            public global::System.Data.DataColumn NaturaColumn {
                get {
                    return this.columnNatura;
                }
            }
            
            public global::System.Data.DataColumn SpeseAccessorieColumn {
                get {
                    return this.columnSpeseAccessorie;
                }
            }
            
            public global::System.Data.DataColumn ImponibileImportoColumn {
                get {
                    return this.columnImponibileImporto;
                }
            }
            
            public global::System.Data.DataColumn ImpostaColumn {
                get {
                    return this.columnImposta;
                }
            }
            
            public global::System.Data.DataColumn DetraibileColumn {
                get {
                    return this.columnDetraibile;
                }
            }
            
            public global::System.Data.DataColumn DeductibileColumn {
                get {
                    return this.columnDeductibile;
                }
            }
            
            public global::System.Data.DataColumn EsigibilitaIVAColumn {
                get {
                    return this.columnEsigibilitaIVA;
                }
            }
            
            public global::System.Data.DataColumn RiferimentoNormativoColumn {
                get {
                    return this.columnRiferimentoNormativo;
                }
            }
            
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public SpesometroDatiIVADTERow this[int index] {
                get {
                    return ((SpesometroDatiIVADTERow)(this.Rows[index]));
                }
            }
            
            public void AddSpesometroDatiIVADTERow(SpesometroDatiIVADTERow row) {
                this.Rows.Add(row);
            }
            
            public SpesometroDatiIVADTERow NewSpesometroDatiIVADTERow() {
                return ((SpesometroDatiIVADTERow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new SpesometroDatiIVADTEDataTable();
            }
            
            internal void InitVars() {
                this.columnContactId = base.Columns["ContactId"];
                this.columnInvoiceId = base.Columns["InvoiceId"];
                this.columnVatId = base.Columns["VatId"];
                this.columnAliquota = base.Columns["Aliquota"];
                this.columnNatura = base.Columns["Natura"];
                this.columnSpeseAccessorie = base.Columns["SpeseAccessorie"];
                this.columnImponibileImporto = base.Columns["ImponibileImporto"];
                this.columnImposta = base.Columns["Imposta"];
                this.columnDetraibile = base.Columns["Detraibile"];
                this.columnDeductibile = base.Columns["Deductibile"];
                this.columnEsigibilitaIVA = base.Columns["EsigibilitaIVA"];
                this.columnRiferimentoNormativo = base.Columns["RiferimentoNormativo"];
            }
            
            private void InitClass() {
                this.columnContactId = new global::System.Data.DataColumn("ContactId", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnContactId);
                this.columnInvoiceId = new global::System.Data.DataColumn("InvoiceId", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInvoiceId);
                this.columnVatId = new global::System.Data.DataColumn("VatId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVatId);
                this.columnAliquota = new global::System.Data.DataColumn("Aliquota", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAliquota);
                this.columnNatura = new global::System.Data.DataColumn("Natura", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNatura);
                this.columnSpeseAccessorie = new global::System.Data.DataColumn("SpeseAccessorie", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSpeseAccessorie);
                this.columnImponibileImporto = new global::System.Data.DataColumn("ImponibileImporto", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnImponibileImporto);
                this.columnImposta = new global::System.Data.DataColumn("Imposta", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnImposta);
                this.columnDetraibile = new global::System.Data.DataColumn("Detraibile", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDetraibile);
                this.columnDeductibile = new global::System.Data.DataColumn("Deductibile", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDeductibile);
                this.columnEsigibilitaIVA = new global::System.Data.DataColumn("EsigibilitaIVA", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEsigibilitaIVA);
                this.columnRiferimentoNormativo = new global::System.Data.DataColumn("RiferimentoNormativo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRiferimentoNormativo);
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SpesometroDatiIVADTERow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(SpesometroDatiIVADTERow);
            }
        }
        
        public partial class SpesometroBeniServiziDTEDataTable : global::System.Data.TypedTableBase<SpesometroBeniServiziDTERow> {
            
            private global::System.Data.DataColumn columnContactId;
            
            private global::System.Data.DataColumn columnInvoiceId;
            
            private global::System.Data.DataColumn columnNumeroLinea;
            
            private global::System.Data.DataColumn columnTipoCessionePrestazione;
            
            private global::System.Data.DataColumn columnCodiceArticoloTipo;
            
            private global::System.Data.DataColumn columnCodiceArticoloValore;
            
            private global::System.Data.DataColumn columnDescrizione;
            
            private global::System.Data.DataColumn columnQuantita;
            
            private global::System.Data.DataColumn columnUnitaMisura;
            
            private global::System.Data.DataColumn columnPrezzoUnitario;
            
            private global::System.Data.DataColumn columnScontoImporto;
            
            private global::System.Data.DataColumn columnPrezzoTotale;
            
            private global::System.Data.DataColumn columnAliquota;
            
            private global::System.Data.DataColumn columnNatura;
            
            private global::System.Data.DataColumn columnRiferimentoTipoData;
            
            private global::System.Data.DataColumn columnRiferimentoTesto;
            
            private global::System.Data.DataColumn columnRiferimentoNumeroScontrino;
            
            private global::System.Data.DataColumn columnRiferimentoDataScontrino;
            
            public SpesometroBeniServiziDTEDataTable() {
                this.TableName = "SpesometroBeniServiziDTE";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn ContactIdColumn {
                get {
                    return this.columnContactId;
                }
            }
            
            public global::System.Data.DataColumn InvoiceIdColumn {
                get {
                    return this.columnInvoiceId;
                }
            }
            
            public global::System.Data.DataColumn NumeroLineaColumn {
                get {
                    return this.columnNumeroLinea;
                }
            }
            
            public global::System.Data.DataColumn TipoCessionePrestazioneColumn {
                get {
                    return this.columnTipoCessionePrestazione;
                }
            }
            
            public global::System.Data.DataColumn CodiceArticoloTipoColumn {
                get {
                    return this.columnCodiceArticoloTipo;
                }
            }
            
            public global::System.Data.DataColumn CodiceArticoloValoreColumn {
                get {
                    return this.columnCodiceArticoloValore;
                }
            }
            
            public global::System.Data.DataColumn DescrizioneColumn {
                get {
                    return this.columnDescrizione;
                }
            }
            
            public global::System.Data.DataColumn QuantitaColumn {
                get {
                    return this.columnQuantita;
                }
            }
            
            public global::System.Data.DataColumn UnitaMisuraColumn {
                get {
                    return this.columnUnitaMisura;
                }
            }
            
            public global::System.Data.DataColumn PrezzoUnitarioColumn {
                get {
                    return this.columnPrezzoUnitario;
                }
            }
            
            public global::System.Data.DataColumn ScontoImportoColumn {
                get {
                    return this.columnScontoImporto;
                }
            }
            
            public global::System.Data.DataColumn PrezzoTotaleColumn {
                get {
                    return this.columnPrezzoTotale;
                }
            }
            
            public global::System.Data.DataColumn AliquotaColumn {
                get {
                    return this.columnAliquota;
                }
            }
            
            public global::System.Data.DataColumn NaturaColumn {
                get {
                    return this.columnNatura;
                }
            }
            
            public global::System.Data.DataColumn RiferimentoTipoDataColumn {
                get {
                    return this.columnRiferimentoTipoData;
                }
            }
            
            public global::System.Data.DataColumn RiferimentoTestoColumn {
                get {
                    return this.columnRiferimentoTesto;
                }
            }
            
            public global::System.Data.DataColumn RiferimentoNumeroScontrinoColumn {
                get {
                    return this.columnRiferimentoNumeroScontrino;
                }
            }
            
            public global::System.Data.DataColumn RiferimentoDataScontrinoColumn {
                get {
                    return this.columnRiferimentoDataScontrino;
                }
            }
            
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public SpesometroBeniServiziDTERow this[int index] {
                get {
                    return ((SpesometroBeniServiziDTERow)(this.Rows[index]));
                }
            }
            
            public void AddSpesometroBeniServiziDTERow(SpesometroBeniServiziDTERow row) {
                this.Rows.Add(row);
            }
            
            public SpesometroBeniServiziDTERow NewSpesometroBeniServiziDTERow() {
                return ((SpesometroBeniServiziDTERow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new SpesometroBeniServiziDTEDataTable();
            }
            
            internal void InitVars() {
                this.columnContactId = base.Columns["ContactId"];
                this.columnInvoiceId = base.Columns["InvoiceId"];
                this.columnNumeroLinea = base.Columns["NumeroLinea"];
                this.columnTipoCessionePrestazione = base.Columns["TipoCessionePrestazione"];
                this.columnCodiceArticoloTipo = base.Columns["CodiceArticoloTipo"];
                this.columnCodiceArticoloValore = base.Columns["CodiceArticoloValore"];
                this.columnDescrizione = base.Columns["Descrizione"];
                this.columnQuantita = base.Columns["Quantita"];
                this.columnUnitaMisura = base.Columns["UnitaMisura"];
                this.columnPrezzoUnitario = base.Columns["PrezzoUnitario"];
                this.columnScontoImporto = base.Columns["ScontoImporto"];
                this.columnPrezzoTotale = base.Columns["PrezzoTotale"];
                this.columnAliquota = base.Columns["Aliquota"];
                this.columnNatura = base.Columns["Natura"];
                this.columnRiferimentoTipoData = base.Columns["RiferimentoTipoData"];
                this.columnRiferimentoTesto = base.Columns["RiferimentoTesto"];
                this.columnRiferimentoNumeroScontrino = base.Columns["RiferimentoNumeroScontrino"];
                this.columnRiferimentoDataScontrino = base.Columns["RiferimentoDataScontrino"];
            }
            
            private void InitClass() {
                this.columnContactId = new global::System.Data.DataColumn("ContactId", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnContactId);
                this.columnInvoiceId = new global::System.Data.DataColumn("InvoiceId", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInvoiceId);
                this.columnNumeroLinea = new global::System.Data.DataColumn("NumeroLinea", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNumeroLinea);
                this.columnTipoCessionePrestazione = new global::System.Data.DataColumn("TipoCessionePrestazione", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTipoCessionePrestazione);
                this.columnCodiceArticoloTipo = new global::System.Data.DataColumn("CodiceArticoloTipo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCodiceArticoloTipo);
                this.columnCodiceArticoloValore = new global::System.Data.DataColumn("CodiceArticoloValore", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCodiceArticoloValore);
                this.columnDescrizione = new global::System.Data.DataColumn("Descrizione", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescrizione);
                this.columnQuantita = new global::System.Data.DataColumn("Quantita", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuantita);
                this.columnUnitaMisura = new global::System.Data.DataColumn("UnitaMisura", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUnitaMisura);
                this.columnPrezzoUnitario = new global::System.Data.DataColumn("PrezzoUnitario", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrezzoUnitario);
                this.columnScontoImporto = new global::System.Data.DataColumn("ScontoImporto", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnScontoImporto);
                this.columnPrezzoTotale = new global::System.Data.DataColumn("PrezzoTotale", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrezzoTotale);
                this.columnAliquota = new global::System.Data.DataColumn("Aliquota", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAliquota);
                this.columnNatura = new global::System.Data.DataColumn("Natura", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNatura);
                this.columnRiferimentoTipoData = new global::System.Data.DataColumn("RiferimentoTipoData", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRiferimentoTipoData);
                this.columnRiferimentoTesto = new global::System.Data.DataColumn("RiferimentoTesto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRiferimentoTesto);
                this.columnRiferimentoNumeroScontrino = new global::System.Data.DataColumn("RiferimentoNumeroScontrino", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRiferimentoNumeroScontrino);
                this.columnRiferimentoDataScontrino = new global::System.Data.DataColumn("RiferimentoDataScontrino", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRiferimentoDataScontrino);
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SpesometroBeniServiziDTERow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(SpesometroBeniServiziDTERow);
            }
        }
        
        public partial class SpesometroDatiPagamentoDTEDataTable : global::System.Data.TypedTableBase<SpesometroDatiPagamentoDTERow> {
            
            private global::System.Data.DataColumn columnContactId;
            
            private global::System.Data.DataColumn columnInvoiceId;
            
            private global::System.Data.DataColumn columnModalitaPagamento;
            
            private global::System.Data.DataColumn columnImportoPagamento;
            
            private global::System.Data.DataColumn columnIBAN;
            
            private global::System.Data.DataColumn columnCodicePagamento;
            
            public SpesometroDatiPagamentoDTEDataTable() {
                this.TableName = "SpesometroDatiPagamentoDTE";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn ContactIdColumn {
                get {
                    return this.columnContactId;
                }
            }
            
            public global::System.Data.DataColumn InvoiceIdColumn {
                get {
                    return this.columnInvoiceId;
                }
            }
            
            public global::System.Data.DataColumn ModalitaPagamentoColumn {
                get {
                    return this.columnModalitaPagamento;
                }
            }
            
            public global::System.Data.DataColumn ImportoPagamentoColumn {
                get {
                    return this.columnImportoPagamento;
                }
            }
            
            public global::System.Data.DataColumn IBANColumn {
                get {
                    return this.columnIBAN;
                }
            }
            
            public global::System.Data.DataColumn CodicePagamentoColumn {
                get {
                    return this.columnCodicePagamento;
                }
            }
            
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public SpesometroDatiPagamentoDTERow this[int index] {
                get {
                    return ((SpesometroDatiPagamentoDTERow)(this.Rows[index]));
                }
            }
            
            public void AddSpesometroDatiPagamentoDTERow(SpesometroDatiPagamentoDTERow row) {
                this.Rows.Add(row);
            }
            
            public SpesometroDatiPagamentoDTERow NewSpesometroDatiPagamentoDTERow() {
                return ((SpesometroDatiPagamentoDTERow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new SpesometroDatiPagamentoDTEDataTable();
            }
            
            internal void InitVars() {
                this.columnContactId = base.Columns["ContactId"];
                this.columnInvoiceId = base.Columns["InvoiceId"];
                this.columnModalitaPagamento = base.Columns["ModalitaPagamento"];
                this.columnImportoPagamento = base.Columns["ImportoPagamento"];
                this.columnIBAN = base.Columns["IBAN"];
                this.columnCodicePagamento = base.Columns["CodicePagamento"];
            }
            
            private void InitClass() {
                this.columnContactId = new global::System.Data.DataColumn("ContactId", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnContactId);
                this.columnInvoiceId = new global::System.Data.DataColumn("InvoiceId", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInvoiceId);
                this.columnModalitaPagamento = new global::System.Data.DataColumn("ModalitaPagamento", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModalitaPagamento);
                this.columnImportoPagamento = new global::System.Data.DataColumn("ImportoPagamento", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnImportoPagamento);
                this.columnIBAN = new global::System.Data.DataColumn("IBAN", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIBAN);
                this.columnCodicePagamento = new global::System.Data.DataColumn("CodicePagamento", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCodicePagamento);
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SpesometroDatiPagamentoDTERow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(SpesometroDatiPagamentoDTERow);
            }
        }
        
        public partial class SpesometroFatturaInizialeDTEDataTable : global::System.Data.TypedTableBase<SpesometroFatturaInizialeDTERow> {
            
            private global::System.Data.DataColumn columnCurrentContactId;
            
            private global::System.Data.DataColumn columnCurrentInvoiceId;
            
            private global::System.Data.DataColumn columnNumero;
            
            private global::System.Data.DataColumn columnData;
            
            public SpesometroFatturaInizialeDTEDataTable() {
                this.TableName = "SpesometroFatturaInizialeDTE";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn CurrentContactIdColumn {
                get {
                    return this.columnCurrentContactId;
                }
            }
            
            public global::System.Data.DataColumn CurrentInvoiceIdColumn {
                get {
                    return this.columnCurrentInvoiceId;
                }
            }
            
            public global::System.Data.DataColumn NumeroColumn {
                get {
                    return this.columnNumero;
                }
            }
            
            public global::System.Data.DataColumn DataColumn {
                get {
                    return this.columnData;
                }
            }
            
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public SpesometroFatturaInizialeDTERow this[int index] {
                get {
                    return ((SpesometroFatturaInizialeDTERow)(this.Rows[index]));
                }
            }
            
            public void AddSpesometroFatturaInizialeDTERow(SpesometroFatturaInizialeDTERow row) {
                this.Rows.Add(row);
            }
            
            public SpesometroFatturaInizialeDTERow NewSpesometroFatturaInizialeDTERow() {
                return ((SpesometroFatturaInizialeDTERow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new SpesometroFatturaInizialeDTEDataTable();
            }
            
            internal void InitVars() {
                this.columnCurrentContactId = base.Columns["CurrentContactId"];
                this.columnCurrentInvoiceId = base.Columns["CurrentInvoiceId"];
                this.columnNumero = base.Columns["Numero"];
                this.columnData = base.Columns["Data"];
            }
            
            private void InitClass() {
                this.columnCurrentContactId = new global::System.Data.DataColumn("CurrentContactId", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCurrentContactId);
                this.columnCurrentInvoiceId = new global::System.Data.DataColumn("CurrentInvoiceId", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCurrentInvoiceId);
                this.columnNumero = new global::System.Data.DataColumn("Numero", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNumero);
                this.columnData = new global::System.Data.DataColumn("Data", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnData);
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SpesometroFatturaInizialeDTERow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(SpesometroFatturaInizialeDTERow);
            }
        }
        
        public partial class SpesometroDDTDataTable : global::System.Data.TypedTableBase<SpesometroDDTRow> {
            
            private global::System.Data.DataColumn columnContactId;
            
            private global::System.Data.DataColumn columnInvoiceId;
            
            private global::System.Data.DataColumn columnNumeroDDT;
            
            private global::System.Data.DataColumn columnDataDDT;
            
            private global::System.Data.DataColumn columnRiferimentoNumeroLinea;
            
            public SpesometroDDTDataTable() {
                this.TableName = "SpesometroDDT";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn ContactIdColumn {
                get {
                    return this.columnContactId;
                }
            }
            
            public global::System.Data.DataColumn InvoiceIdColumn {
                get {
                    return this.columnInvoiceId;
                }
            }
            
            public global::System.Data.DataColumn NumeroDDTColumn {
                get {
                    return this.columnNumeroDDT;
                }
            }
            
            public global::System.Data.DataColumn DataDDTColumn {
                get {
                    return this.columnDataDDT;
                }
            }
            
            public global::System.Data.DataColumn RiferimentoNumeroLineaColumn {
                get {
                    return this.columnRiferimentoNumeroLinea;
                }
            }
            
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public SpesometroDDTRow this[int index] {
                get {
                    return ((SpesometroDDTRow)(this.Rows[index]));
                }
            }
            
            public void AddSpesometroDDTRow(SpesometroDDTRow row) {
                this.Rows.Add(row);
            }
            
            public SpesometroDDTRow NewSpesometroDDTRow() {
                return ((SpesometroDDTRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new SpesometroDDTDataTable();
            }
            
            internal void InitVars() {
                this.columnContactId = base.Columns["ContactId"];
                this.columnInvoiceId = base.Columns["InvoiceId"];
                this.columnNumeroDDT = base.Columns["NumeroDDT"];
                this.columnDataDDT = base.Columns["DataDDT"];
                this.columnRiferimentoNumeroLinea = base.Columns["RiferimentoNumeroLinea"];
            }
            
            private void InitClass() {
                this.columnContactId = new global::System.Data.DataColumn("ContactId", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnContactId);
                this.columnInvoiceId = new global::System.Data.DataColumn("InvoiceId", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInvoiceId);
                this.columnNumeroDDT = new global::System.Data.DataColumn("NumeroDDT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNumeroDDT);
                this.columnDataDDT = new global::System.Data.DataColumn("DataDDT", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDataDDT);
                this.columnRiferimentoNumeroLinea = new global::System.Data.DataColumn("RiferimentoNumeroLinea", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRiferimentoNumeroLinea);
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SpesometroDDTRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(SpesometroDDTRow);
            }
        }
        
        public partial class SpesometroRecordCedentePrestatoreDTERow : global::System.Data.DataRow {
            
            private SpesometroRecordCedentePrestatoreDTEDataTable tableSpesometroRecordCedentePrestatoreDTE;
            
            internal SpesometroRecordCedentePrestatoreDTERow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSpesometroRecordCedentePrestatoreDTE = ((SpesometroRecordCedentePrestatoreDTEDataTable)(this.Table));
            }
            
            public string IdPaeseTransmittente {
                get {
                    try {
                        return ((string)(this[this.tableSpesometroRecordCedentePrestatoreDTE.IdPaeseTransmittenteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IdPaeseTransmittente\' in table \'SpesometroRecordCedentePrestatoreDTE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpesometroRecordCedentePrestatoreDTE.IdPaeseTransmittenteColumn] = value;
                }
            }
            
            public string IdCodiceTransmittente {
                get {
                    try {
                        return ((string)(this[this.tableSpesometroRecordCedentePrestatoreDTE.IdCodiceTransmittenteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IdCodiceTransmittente\' in table \'SpesometroRecordCedentePrestatoreDTE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpesometroRecordCedentePrestatoreDTE.IdCodiceTransmittenteColumn] = value;
                }
            }
            
            public string TelefonoTransmittente {
                get {
                    try {
                        return ((string)(this[this.tableSpesometroRecordCedentePrestatoreDTE.TelefonoTransmittenteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TelefonoTransmittente\' in table \'SpesometroRecordCedentePrestatoreDTE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpesometroRecordCedentePrestatoreDTE.TelefonoTransmittenteColumn] = value;
                }
            }
            
            public string EmailTransmittente {
                get {
                    try {
                        return ((string)(this[this.tableSpesometroRecordCedentePrestatoreDTE.EmailTransmittenteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EmailTransmittente\' in table \'SpesometroRecordCedentePrestatoreDTE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpesometroRecordCedentePrestatoreDTE.EmailTransmittenteColumn] = value;
                }
            }
            
            public string IdPaese {
                get {
                    try {
                        return ((string)(this[this.tableSpesometroRecordCedentePrestatoreDTE.IdPaeseColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IdPaese\' in table \'SpesometroRecordCedentePrestatoreDTE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpesometroRecordCedentePrestatoreDTE.IdPaeseColumn] = value;
                }
            }
            
            public string IdCodice {
                get {
                    try {
                        return ((string)(this[this.tableSpesometroRecordCedentePrestatoreDTE.IdCodiceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IdCodice\' in table \'SpesometroRecordCedentePrestatoreDTE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpesometroRecordCedentePrestatoreDTE.IdCodiceColumn] = value;
                }
            }
            
            public string CodiceFiscale {
                get {
                    try {
                        return ((string)(this[this.tableSpesometroRecordCedentePrestatoreDTE.CodiceFiscaleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CodiceFiscale\' in table \'SpesometroRecordCedentePrestatoreDTE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpesometroRecordCedentePrestatoreDTE.CodiceFiscaleColumn] = value;
                }
            }
            
            public string Denominazione {
                get {
                    try {
                        return ((string)(this[this.tableSpesometroRecordCedentePrestatoreDTE.DenominazioneColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Denominazione\' in table \'SpesometroRecordCedentePrestatoreDTE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpesometroRecordCedentePrestatoreDTE.DenominazioneColumn] = value;
                }
            }
            
            public string Nome {
                get {
                    try {
                        return ((string)(this[this.tableSpesometroRecordCedentePrestatoreDTE.NomeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Nome\' in table \'SpesometroRecordCedentePrestatoreDTE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpesometroRecordCedentePrestatoreDTE.NomeColumn] = value;
                }
            }
            
            public string Cognome {
                get {
                    try {
                        return ((string)(this[this.tableSpesometroRecordCedentePrestatoreDTE.CognomeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Cognome\' in table \'SpesometroRecordCedentePrestatoreDTE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpesometroRecordCedentePrestatoreDTE.CognomeColumn] = value;
                }
            }
            
            public string IndirizzoSede {
                get {
                    try {
                        return ((string)(this[this.tableSpesometroRecordCedentePrestatoreDTE.IndirizzoSedeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IndirizzoSede\' in table \'SpesometroRecordCedentePrestatoreDTE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpesometroRecordCedentePrestatoreDTE.IndirizzoSedeColumn] = value;
                }
            }
            
            public string NumeroCivicoSede {
                get {
                    try {
                        return ((string)(this[this.tableSpesometroRecordCedentePrestatoreDTE.NumeroCivicoSedeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NumeroCivicoSede\' in table \'SpesometroRecordCedentePrestatoreDTE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpesometroRecordCedentePrestatoreDTE.NumeroCivicoSedeColumn] = value;
                }
            }
            
            public string CAPSede {
                get {
                    try {
                        return ((string)(this[this.tableSpesometroRecordCedentePrestatoreDTE.CAPSedeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CAPSede\' in table \'SpesometroRecordCedentePrestatoreDTE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpesometroRecordCedentePrestatoreDTE.CAPSedeColumn] = value;
                }
            }
            
            public string ComuneSede {
                get {
                    try {
                        return ((string)(this[this.tableSpesometroRecordCedentePrestatoreDTE.ComuneSedeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ComuneSede\' in table \'SpesometroRecordCedentePrestatoreDTE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpesometroRecordCedentePrestatoreDTE.ComuneSedeColumn] = value;
                }
            }
            
            public string ProvinciaSede {
                get {
                    try {
                        return ((string)(this[this.tableSpesometroRecordCedentePrestatoreDTE.ProvinciaSedeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ProvinciaSede\' in table \'SpesometroRecordCedentePrestatoreDTE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpesometroRecordCedentePrestatoreDTE.ProvinciaSedeColumn] = value;
                }
            }
            
            public string NazioneSede {
                get {
                    try {
                        return ((string)(this[this.tableSpesometroRecordCedentePrestatoreDTE.NazioneSedeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NazioneSede\' in table \'SpesometroRecordCedentePrestatoreDTE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpesometroRecordCedentePrestatoreDTE.NazioneSedeColumn] = value;
                }
            }
            
            public string TelefonoSede {
                get {
                    try {
                        return ((string)(this[this.tableSpesometroRecordCedentePrestatoreDTE.TelefonoSedeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TelefonoSede\' in table \'SpesometroRecordCedentePrestatoreDTE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpesometroRecordCedentePrestatoreDTE.TelefonoSedeColumn] = value;
                }
            }
            
            public string FaxSede {
                get {
                    try {
                        return ((string)(this[this.tableSpesometroRecordCedentePrestatoreDTE.FaxSedeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FaxSede\' in table \'SpesometroRecordCedentePrestatoreDTE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpesometroRecordCedentePrestatoreDTE.FaxSedeColumn] = value;
                }
            }
            
            public string EmailSede {
                get {
                    try {
                        return ((string)(this[this.tableSpesometroRecordCedentePrestatoreDTE.EmailSedeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EmailSede\' in table \'SpesometroRecordCedentePrestatoreDTE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpesometroRecordCedentePrestatoreDTE.EmailSedeColumn] = value;
                }
            }
            
            public bool IsIdPaeseTransmittenteNull() {
                return this.IsNull(this.tableSpesometroRecordCedentePrestatoreDTE.IdPaeseTransmittenteColumn);
            }
            
            public bool IsIdCodiceTransmittenteNull() {
                return this.IsNull(this.tableSpesometroRecordCedentePrestatoreDTE.IdCodiceTransmittenteColumn);
            }
            
            public bool IsTelefonoTransmittenteNull() {
                return this.IsNull(this.tableSpesometroRecordCedentePrestatoreDTE.TelefonoTransmittenteColumn);
            }
            
            public bool IsEmailTransmittenteNull() {
                return this.IsNull(this.tableSpesometroRecordCedentePrestatoreDTE.EmailTransmittenteColumn);
            }
            
            public bool IsIdPaeseNull() {
                return this.IsNull(this.tableSpesometroRecordCedentePrestatoreDTE.IdPaeseColumn);
            }
            
            public bool IsIdCodiceNull() {
                return this.IsNull(this.tableSpesometroRecordCedentePrestatoreDTE.IdCodiceColumn);
            }
            
            public bool IsCodiceFiscaleNull() {
                return this.IsNull(this.tableSpesometroRecordCedentePrestatoreDTE.CodiceFiscaleColumn);
            }
            
            public bool IsDenominazioneNull() {
                return this.IsNull(this.tableSpesometroRecordCedentePrestatoreDTE.DenominazioneColumn);
            }
            
            public bool IsNomeNull() {
                return this.IsNull(this.tableSpesometroRecordCedentePrestatoreDTE.NomeColumn);
            }
            
            public bool IsCognomeNull() {
                return this.IsNull(this.tableSpesometroRecordCedentePrestatoreDTE.CognomeColumn);
            }
            
            public bool IsIndirizzoSedeNull() {
                return this.IsNull(this.tableSpesometroRecordCedentePrestatoreDTE.IndirizzoSedeColumn);
            }
            
            public bool IsNumeroCivicoSedeNull() {
                return this.IsNull(this.tableSpesometroRecordCedentePrestatoreDTE.NumeroCivicoSedeColumn);
            }
            
            public bool IsCAPSedeNull() {
                return this.IsNull(this.tableSpesometroRecordCedentePrestatoreDTE.CAPSedeColumn);
            }
            
            public bool IsComuneSedeNull() {
                return this.IsNull(this.tableSpesometroRecordCedentePrestatoreDTE.ComuneSedeColumn);
            }
            
            public bool IsProvinciaSedeNull() {
                return this.IsNull(this.tableSpesometroRecordCedentePrestatoreDTE.ProvinciaSedeColumn);
            }
            
            public bool IsNazioneSedeNull() {
                return this.IsNull(this.tableSpesometroRecordCedentePrestatoreDTE.NazioneSedeColumn);
            }
            
            public bool IsTelefonoSedeNull() {
                return this.IsNull(this.tableSpesometroRecordCedentePrestatoreDTE.TelefonoSedeColumn);
            }
            
            public bool IsFaxSedeNull() {
                return this.IsNull(this.tableSpesometroRecordCedentePrestatoreDTE.FaxSedeColumn);
            }
            
            public bool IsEmailSedeNull() {
                return this.IsNull(this.tableSpesometroRecordCedentePrestatoreDTE.EmailSedeColumn);
            }
        }
        
        public partial class SpesometroCessionarioDTERow : global::System.Data.DataRow {
            
            private SpesometroCessionarioDTEDataTable tableSpesometroCessionarioDTE;
            
            internal SpesometroCessionarioDTERow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSpesometroCessionarioDTE = ((SpesometroCessionarioDTEDataTable)(this.Table));
            }
            
            public global::System.Guid ContactId {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableSpesometroCessionarioDTE.ContactIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ContactId\' in table \'SpesometroCessionarioDTE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpesometroCessionarioDTE.ContactIdColumn] = value;
                }
            }
            
            public global::System.Guid InvoiceId {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableSpesometroCessionarioDTE.InvoiceIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'InvoiceId\' in table \'SpesometroCessionarioDTE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpesometroCessionarioDTE.InvoiceIdColumn] = value;
                }
            }
            
            public string CodiceDestinatario {
                get {
                    try {
                        return ((string)(this[this.tableSpesometroCessionarioDTE.CodiceDestinatarioColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CodiceDestinatario\' in table \'SpesometroCessionarioDTE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpesometroCessionarioDTE.CodiceDestinatarioColumn] = value;
                }
            }
            
            public string PECDestinatario {
                get {
                    try {
                        return ((string)(this[this.tableSpesometroCessionarioDTE.PECDestinatarioColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PECDestinatario\' in table \'SpesometroCessionarioDTE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpesometroCessionarioDTE.PECDestinatarioColumn] = value;
                }
            }
            
            public bool IsLegalPerson {
                get {
                    try {
                        return ((bool)(this[this.tableSpesometroCessionarioDTE.IsLegalPersonColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsLegalPerson\' in table \'SpesometroCessionarioDTE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpesometroCessionarioDTE.IsLegalPersonColumn] = value;
                }
            }
            
            public string IdPaese {
                get {
                    try {
                        return ((string)(this[this.tableSpesometroCessionarioDTE.IdPaeseColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IdPaese\' in table \'SpesometroCessionarioDTE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpesometroCessionarioDTE.IdPaeseColumn] = value;
                }
            }
            
            public string IdCodice {
                get {
                    try {
                        return ((string)(this[this.tableSpesometroCessionarioDTE.IdCodiceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IdCodice\' in table \'SpesometroCessionarioDTE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpesometroCessionarioDTE.IdCodiceColumn] = value;
                }
            }
            
            public string CodiceFiscale {
                get {
                    try {
                        return ((string)(this[this.tableSpesometroCessionarioDTE.CodiceFiscaleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CodiceFiscale\' in table \'SpesometroCessionarioDTE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpesometroCessionarioDTE.CodiceFiscaleColumn] = value;
                }
            }
            
            public string Denominazione {
                get {
                    try {
                        return ((string)(this[this.tableSpesometroCessionarioDTE.DenominazioneColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Denominazione\' in table \'SpesometroCessionarioDTE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpesometroCessionarioDTE.DenominazioneColumn] = value;
                }
            }
            
            public string Nome {
                get {
                    try {
                        return ((string)(this[this.tableSpesometroCessionarioDTE.NomeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Nome\' in table \'SpesometroCessionarioDTE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpesometroCessionarioDTE.NomeColumn] = value;
                }
            }
            
            public string Cognome {
                get {
                    try {
                        return ((string)(this[this.tableSpesometroCessionarioDTE.CognomeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Cognome\' in table \'SpesometroCessionarioDTE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpesometroCessionarioDTE.CognomeColumn] = value;
                }
            }
            
            public string IndirizzoSede {
                get {
                    try {
                        return ((string)(this[this.tableSpesometroCessionarioDTE.IndirizzoSedeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IndirizzoSede\' in table \'SpesometroCessionarioDTE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpesometroCessionarioDTE.IndirizzoSedeColumn] = value;
                }
            }
            
            public string NumeroCivicoSede {
                get {
                    try {
                        return ((string)(this[this.tableSpesometroCessionarioDTE.NumeroCivicoSedeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NumeroCivicoSede\' in table \'SpesometroCessionarioDTE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpesometroCessionarioDTE.NumeroCivicoSedeColumn] = value;
                }
            }
            
            public string CAPSede {
                get {
                    try {
                        return ((string)(this[this.tableSpesometroCessionarioDTE.CAPSedeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CAPSede\' in table \'SpesometroCessionarioDTE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpesometroCessionarioDTE.CAPSedeColumn] = value;
                }
            }
            
            public string ComuneSede {
                get {
                    try {
                        return ((string)(this[this.tableSpesometroCessionarioDTE.ComuneSedeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ComuneSede\' in table \'SpesometroCessionarioDTE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpesometroCessionarioDTE.ComuneSedeColumn] = value;
                }
            }
            
            public string ProvinciaSede {
                get {
                    try {
                        return ((string)(this[this.tableSpesometroCessionarioDTE.ProvinciaSedeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ProvinciaSede\' in table \'SpesometroCessionarioDTE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpesometroCessionarioDTE.ProvinciaSedeColumn] = value;
                }
            }
            
            public string NazioneSede {
                get {
                    try {
                        return ((string)(this[this.tableSpesometroCessionarioDTE.NazioneSedeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NazioneSede\' in table \'SpesometroCessionarioDTE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpesometroCessionarioDTE.NazioneSedeColumn] = value;
                }
            }
            
            public string Errori {
                get {
                    try {
                        return ((string)(this[this.tableSpesometroCessionarioDTE.ErroriColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Errori\' in table \'SpesometroCessionarioDTE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpesometroCessionarioDTE.ErroriColumn] = value;
                }
            }
            
            public string Notes {
                get {
                    try {
                        return ((string)(this[this.tableSpesometroCessionarioDTE.NotesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Notes\' in table \'SpesometroCessionarioDTE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpesometroCessionarioDTE.NotesColumn] = value;
                }
            }
            
            public bool IsContactIdNull() {
                return this.IsNull(this.tableSpesometroCessionarioDTE.ContactIdColumn);
            }
            
            public bool IsInvoiceIdNull() {
                return this.IsNull(this.tableSpesometroCessionarioDTE.InvoiceIdColumn);
            }
            
            public bool IsCodiceDestinatarioNull() {
                return this.IsNull(this.tableSpesometroCessionarioDTE.CodiceDestinatarioColumn);
            }
            
            public bool IsPECDestinatarioNull() {
                return this.IsNull(this.tableSpesometroCessionarioDTE.PECDestinatarioColumn);
            }
            
            public bool IsIsLegalPersonNull() {
                return this.IsNull(this.tableSpesometroCessionarioDTE.IsLegalPersonColumn);
            }
            
            public bool IsIdPaeseNull() {
                return this.IsNull(this.tableSpesometroCessionarioDTE.IdPaeseColumn);
            }
            
            public bool IsIdCodiceNull() {
                return this.IsNull(this.tableSpesometroCessionarioDTE.IdCodiceColumn);
            }
            
            public bool IsCodiceFiscaleNull() {
                return this.IsNull(this.tableSpesometroCessionarioDTE.CodiceFiscaleColumn);
            }
            
            public bool IsDenominazioneNull() {
                return this.IsNull(this.tableSpesometroCessionarioDTE.DenominazioneColumn);
            }
            
            public bool IsNomeNull() {
                return this.IsNull(this.tableSpesometroCessionarioDTE.NomeColumn);
            }
            
            public bool IsCognomeNull() {
                return this.IsNull(this.tableSpesometroCessionarioDTE.CognomeColumn);
            }
            
            public bool IsIndirizzoSedeNull() {
                return this.IsNull(this.tableSpesometroCessionarioDTE.IndirizzoSedeColumn);
            }
            
            public bool IsNumeroCivicoSedeNull() {
                return this.IsNull(this.tableSpesometroCessionarioDTE.NumeroCivicoSedeColumn);
            }
            
            public bool IsCAPSedeNull() {
                return this.IsNull(this.tableSpesometroCessionarioDTE.CAPSedeColumn);
            }
            
            public bool IsComuneSedeNull() {
                return this.IsNull(this.tableSpesometroCessionarioDTE.ComuneSedeColumn);
            }
            
            public bool IsProvinciaSedeNull() {
                return this.IsNull(this.tableSpesometroCessionarioDTE.ProvinciaSedeColumn);
            }
            
            public bool IsNazioneSedeNull() {
                return this.IsNull(this.tableSpesometroCessionarioDTE.NazioneSedeColumn);
            }
            
            public bool IsErroriNull() {
                return this.IsNull(this.tableSpesometroCessionarioDTE.ErroriColumn);
            }
            
            public bool IsNotesNull() {
                return this.IsNull(this.tableSpesometroCessionarioDTE.NotesColumn);
            }
        }
        
        public partial class SpesometroBodyFatturaDTERow : global::System.Data.DataRow {
            
            private SpesometroBodyFatturaDTEDataTable tableSpesometroBodyFatturaDTE;
            
            internal SpesometroBodyFatturaDTERow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSpesometroBodyFatturaDTE = ((SpesometroBodyFatturaDTEDataTable)(this.Table));
            }
            
            public global::System.Guid ContactId {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableSpesometroBodyFatturaDTE.ContactIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ContactId\' in table \'SpesometroBodyFatturaDTE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpesometroBodyFatturaDTE.ContactIdColumn] = value;
                }
            }
            
            public global::System.Guid InvoiceId {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableSpesometroBodyFatturaDTE.InvoiceIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'InvoiceId\' in table \'SpesometroBodyFatturaDTE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpesometroBodyFatturaDTE.InvoiceIdColumn] = value;
                }
            }
            
            public string TipoDocumento {
                get {
                    try {
                        return ((string)(this[this.tableSpesometroBodyFatturaDTE.TipoDocumentoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TipoDocumento\' in table \'SpesometroBodyFatturaDTE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpesometroBodyFatturaDTE.TipoDocumentoColumn] = value;
                }
            }
            
            public string Divisa {
                get {
                    try {
                        return ((string)(this[this.tableSpesometroBodyFatturaDTE.DivisaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Divisa\' in table \'SpesometroBodyFatturaDTE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpesometroBodyFatturaDTE.DivisaColumn] = value;
                }
            }
            
            public string Data {
                get {
                    try {
                        return ((string)(this[this.tableSpesometroBodyFatturaDTE.DataColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Data\' in table \'SpesometroBodyFatturaDTE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpesometroBodyFatturaDTE.DataColumn] = value;
                }
            }
            
            public string Numero {
                get {
                    try {
                        return ((string)(this[this.tableSpesometroBodyFatturaDTE.NumeroColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Numero\' in table \'SpesometroBodyFatturaDTE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpesometroBodyFatturaDTE.NumeroColumn] = value;
                }
            }
            
            public decimal ImportoTotaleDocumento {
                get {
                    try {
                        return ((decimal)(this[this.tableSpesometroBodyFatturaDTE.ImportoTotaleDocumentoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ImportoTotaleDocumento\' in table \'SpesometroBodyFatturaDTE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpesometroBodyFatturaDTE.ImportoTotaleDocumentoColumn] = value;
                }
            }
            
            public string Causale {
                get {
                    if (this.IsCausaleNull()) {
                        return string.Empty;
                    }
                    else {
                        return ((string)(this[this.tableSpesometroBodyFatturaDTE.CausaleColumn]));
                    }
                }
                set {
                    this[this.tableSpesometroBodyFatturaDTE.CausaleColumn] = value;
                }
            }
            
            public decimal ScontoImporto {
                get {
                    try {
                        return ((decimal)(this[this.tableSpesometroBodyFatturaDTE.ScontoImportoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ScontoImporto\' in table \'SpesometroBodyFatturaDTE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpesometroBodyFatturaDTE.ScontoImportoColumn] = value;
                }
            }
            
            public decimal RoundingLoss {
                get {
                    try {
                        return ((decimal)(this[this.tableSpesometroBodyFatturaDTE.RoundingLossColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RoundingLoss\' in table \'SpesometroBodyFatturaDTE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpesometroBodyFatturaDTE.RoundingLossColumn] = value;
                }
            }
            
            public global::System.DateTime DataExportazione {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableSpesometroBodyFatturaDTE.DataExportazioneColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DataExportazione\' in table \'SpesometroBodyFatturaDTE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpesometroBodyFatturaDTE.DataExportazioneColumn] = value;
                }
            }
            
            public int IdNegozio {
                get {
                    try {
                        return ((int)(this[this.tableSpesometroBodyFatturaDTE.IdNegozioColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IdNegozio\' in table \'SpesometroBodyFatturaDTE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpesometroBodyFatturaDTE.IdNegozioColumn] = value;
                }
            }
            
            public string Negozio {
                get {
                    try {
                        return ((string)(this[this.tableSpesometroBodyFatturaDTE.NegozioColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Negozio\' in table \'SpesometroBodyFatturaDTE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpesometroBodyFatturaDTE.NegozioColumn] = value;
                }
            }
            
            public bool IsContactIdNull() {
                return this.IsNull(this.tableSpesometroBodyFatturaDTE.ContactIdColumn);
            }
            
            public bool IsInvoiceIdNull() {
                return this.IsNull(this.tableSpesometroBodyFatturaDTE.InvoiceIdColumn);
            }
            
            public bool IsTipoDocumentoNull() {
                return this.IsNull(this.tableSpesometroBodyFatturaDTE.TipoDocumentoColumn);
            }
            
            public bool IsDivisaNull() {
                return this.IsNull(this.tableSpesometroBodyFatturaDTE.DivisaColumn);
            }
            
            public bool IsDataNull() {
                return this.IsNull(this.tableSpesometroBodyFatturaDTE.DataColumn);
            }
            
            public bool IsNumeroNull() {
                return this.IsNull(this.tableSpesometroBodyFatturaDTE.NumeroColumn);
            }
            
            public bool IsImportoTotaleDocumentoNull() {
                return this.IsNull(this.tableSpesometroBodyFatturaDTE.ImportoTotaleDocumentoColumn);
            }
            
            public bool IsCausaleNull() {
                return this.IsNull(this.tableSpesometroBodyFatturaDTE.CausaleColumn);
            }
            
            public bool IsScontoImportoNull() {
                return this.IsNull(this.tableSpesometroBodyFatturaDTE.ScontoImportoColumn);
            }
            
            public bool IsRoundingLossNull() {
                return this.IsNull(this.tableSpesometroBodyFatturaDTE.RoundingLossColumn);
            }
            
            public bool IsDataExportazioneNull() {
                return this.IsNull(this.tableSpesometroBodyFatturaDTE.DataExportazioneColumn);
            }
            
            public bool IsIdNegozioNull() {
                return this.IsNull(this.tableSpesometroBodyFatturaDTE.IdNegozioColumn);
            }
            
            public bool IsNegozioNull() {
                return this.IsNull(this.tableSpesometroBodyFatturaDTE.NegozioColumn);
            }
        }
        
        public partial class SpesometroDatiIVADTERow : global::System.Data.DataRow {
            
            private SpesometroDatiIVADTEDataTable tableSpesometroDatiIVADTE;
            
            internal SpesometroDatiIVADTERow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSpesometroDatiIVADTE = ((SpesometroDatiIVADTEDataTable)(this.Table));
            }
            
            public global::System.Guid ContactId {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableSpesometroDatiIVADTE.ContactIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ContactId\' in table \'SpesometroDatiIVADTE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpesometroDatiIVADTE.ContactIdColumn] = value;
                }
            }
            
            public global::System.Guid InvoiceId {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableSpesometroDatiIVADTE.InvoiceIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'InvoiceId\' in table \'SpesometroDatiIVADTE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpesometroDatiIVADTE.InvoiceIdColumn] = value;
                }
            }
            
            public int VatId {
                get {
                    try {
                        return ((int)(this[this.tableSpesometroDatiIVADTE.VatIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VatId\' in table \'SpesometroDatiIVADTE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpesometroDatiIVADTE.VatIdColumn] = value;
                }
            }
            
            public decimal Aliquota {
                get {
                    try {
                        return ((decimal)(this[this.tableSpesometroDatiIVADTE.AliquotaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Aliquota\' in table \'SpesometroDatiIVADTE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpesometroDatiIVADTE.AliquotaColumn] = value;
                }
            }
            
            public string Natura {
                get {
                    try {
                        return ((string)(this[this.tableSpesometroDatiIVADTE.NaturaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Natura\' in table \'SpesometroDatiIVADTE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpesometroDatiIVADTE.NaturaColumn] = value;
                }
            }
            
            public decimal SpeseAccessorie {
                get {
                    try {
                        return ((decimal)(this[this.tableSpesometroDatiIVADTE.SpeseAccessorieColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SpeseAccessorie\' in table \'SpesometroDatiIVADTE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpesometroDatiIVADTE.SpeseAccessorieColumn] = value;
                }
            }
            
            public decimal ImponibileImporto {
                get {
                    try {
                        return ((decimal)(this[this.tableSpesometroDatiIVADTE.ImponibileImportoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ImponibileImporto\' in table \'SpesometroDatiIVADTE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpesometroDatiIVADTE.ImponibileImportoColumn] = value;
                }
            }
            
            public decimal Imposta {
                get {
                    try {
                        return ((decimal)(this[this.tableSpesometroDatiIVADTE.ImpostaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Imposta\' in table \'SpesometroDatiIVADTE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpesometroDatiIVADTE.ImpostaColumn] = value;
                }
            }
            
            public decimal Detraibile {
                get {
                    try {
                        return ((decimal)(this[this.tableSpesometroDatiIVADTE.DetraibileColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Detraibile\' in table \'SpesometroDatiIVADTE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpesometroDatiIVADTE.DetraibileColumn] = value;
                }
            }
            
            public decimal Deductibile {
                get {
                    try {
                        return ((decimal)(this[this.tableSpesometroDatiIVADTE.DeductibileColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Deductibile\' in table \'SpesometroDatiIVADTE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpesometroDatiIVADTE.DeductibileColumn] = value;
                }
            }
            
            public string EsigibilitaIVA {
                get {
                    try {
                        return ((string)(this[this.tableSpesometroDatiIVADTE.EsigibilitaIVAColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EsigibilitaIVA\' in table \'SpesometroDatiIVADTE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpesometroDatiIVADTE.EsigibilitaIVAColumn] = value;
                }
            }
            
            public string RiferimentoNormativo {
                get {
                    try {
                        return ((string)(this[this.tableSpesometroDatiIVADTE.RiferimentoNormativoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RiferimentoNormativo\' in table \'SpesometroDatiIVADTE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpesometroDatiIVADTE.RiferimentoNormativoColumn] = value;
                }
            }
            
            public bool IsContactIdNull() {
                return this.IsNull(this.tableSpesometroDatiIVADTE.ContactIdColumn);
            }
            
            public bool IsInvoiceIdNull() {
                return this.IsNull(this.tableSpesometroDatiIVADTE.InvoiceIdColumn);
            }
            
            public bool IsVatIdNull() {
                return this.IsNull(this.tableSpesometroDatiIVADTE.VatIdColumn);
            }
            
            public bool IsAliquotaNull() {
                return this.IsNull(this.tableSpesometroDatiIVADTE.AliquotaColumn);
            }
            
            public bool IsNaturaNull() {
                return this.IsNull(this.tableSpesometroDatiIVADTE.NaturaColumn);
            }
            
            public bool IsSpeseAccessorieNull() {
                return this.IsNull(this.tableSpesometroDatiIVADTE.SpeseAccessorieColumn);
            }
            
            public bool IsImponibileImportoNull() {
                return this.IsNull(this.tableSpesometroDatiIVADTE.ImponibileImportoColumn);
            }
            
            public bool IsImpostaNull() {
                return this.IsNull(this.tableSpesometroDatiIVADTE.ImpostaColumn);
            }
            
            public bool IsDetraibileNull() {
                return this.IsNull(this.tableSpesometroDatiIVADTE.DetraibileColumn);
            }
            
            public bool IsDeductibileNull() {
                return this.IsNull(this.tableSpesometroDatiIVADTE.DeductibileColumn);
            }
            
            public bool IsEsigibilitaIVANull() {
                return this.IsNull(this.tableSpesometroDatiIVADTE.EsigibilitaIVAColumn);
            }
            
            public bool IsRiferimentoNormativoNull() {
                return this.IsNull(this.tableSpesometroDatiIVADTE.RiferimentoNormativoColumn);
            }
        }
        
        public partial class SpesometroBeniServiziDTERow : global::System.Data.DataRow {
            
            private SpesometroBeniServiziDTEDataTable tableSpesometroBeniServiziDTE;
            
            internal SpesometroBeniServiziDTERow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSpesometroBeniServiziDTE = ((SpesometroBeniServiziDTEDataTable)(this.Table));
            }
            
            public global::System.Guid ContactId {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableSpesometroBeniServiziDTE.ContactIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ContactId\' in table \'SpesometroBeniServiziDTE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpesometroBeniServiziDTE.ContactIdColumn] = value;
                }
            }
            
            public global::System.Guid InvoiceId {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableSpesometroBeniServiziDTE.InvoiceIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'InvoiceId\' in table \'SpesometroBeniServiziDTE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpesometroBeniServiziDTE.InvoiceIdColumn] = value;
                }
            }
            
            public int NumeroLinea {
                get {
                    try {
                        return ((int)(this[this.tableSpesometroBeniServiziDTE.NumeroLineaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NumeroLinea\' in table \'SpesometroBeniServiziDTE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpesometroBeniServiziDTE.NumeroLineaColumn] = value;
                }
            }
            
            public string TipoCessionePrestazione {
                get {
                    try {
                        return ((string)(this[this.tableSpesometroBeniServiziDTE.TipoCessionePrestazioneColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TipoCessionePrestazione\' in table \'SpesometroBeniServiziDTE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpesometroBeniServiziDTE.TipoCessionePrestazioneColumn] = value;
                }
            }
            
            public string CodiceArticoloTipo {
                get {
                    try {
                        return ((string)(this[this.tableSpesometroBeniServiziDTE.CodiceArticoloTipoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CodiceArticoloTipo\' in table \'SpesometroBeniServiziDTE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpesometroBeniServiziDTE.CodiceArticoloTipoColumn] = value;
                }
            }
            
            public string CodiceArticoloValore {
                get {
                    try {
                        return ((string)(this[this.tableSpesometroBeniServiziDTE.CodiceArticoloValoreColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CodiceArticoloValore\' in table \'SpesometroBeniServiziDTE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpesometroBeniServiziDTE.CodiceArticoloValoreColumn] = value;
                }
            }
            
            public string Descrizione {
                get {
                    try {
                        return ((string)(this[this.tableSpesometroBeniServiziDTE.DescrizioneColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Descrizione\' in table \'SpesometroBeniServiziDTE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpesometroBeniServiziDTE.DescrizioneColumn] = value;
                }
            }
            
            public decimal Quantita {
                get {
                    try {
                        return ((decimal)(this[this.tableSpesometroBeniServiziDTE.QuantitaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Quantita\' in table \'SpesometroBeniServiziDTE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpesometroBeniServiziDTE.QuantitaColumn] = value;
                }
            }
            
            public string UnitaMisura {
                get {
                    try {
                        return ((string)(this[this.tableSpesometroBeniServiziDTE.UnitaMisuraColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UnitaMisura\' in table \'SpesometroBeniServiziDTE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpesometroBeniServiziDTE.UnitaMisuraColumn] = value;
                }
            }
            
            public decimal PrezzoUnitario {
                get {
                    try {
                        return ((decimal)(this[this.tableSpesometroBeniServiziDTE.PrezzoUnitarioColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PrezzoUnitario\' in table \'SpesometroBeniServiziDTE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpesometroBeniServiziDTE.PrezzoUnitarioColumn] = value;
                }
            }
            
            public decimal ScontoImporto {
                get {
                    try {
                        return ((decimal)(this[this.tableSpesometroBeniServiziDTE.ScontoImportoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ScontoImporto\' in table \'SpesometroBeniServiziDTE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpesometroBeniServiziDTE.ScontoImportoColumn] = value;
                }
            }
            
            public decimal PrezzoTotale {
                get {
                    try {
                        return ((decimal)(this[this.tableSpesometroBeniServiziDTE.PrezzoTotaleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PrezzoTotale\' in table \'SpesometroBeniServiziDTE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpesometroBeniServiziDTE.PrezzoTotaleColumn] = value;
                }
            }
            
            public decimal Aliquota {
                get {
                    try {
                        return ((decimal)(this[this.tableSpesometroBeniServiziDTE.AliquotaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Aliquota\' in table \'SpesometroBeniServiziDTE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpesometroBeniServiziDTE.AliquotaColumn] = value;
                }
            }
            
            public string Natura {
                get {
                    try {
                        return ((string)(this[this.tableSpesometroBeniServiziDTE.NaturaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Natura\' in table \'SpesometroBeniServiziDTE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpesometroBeniServiziDTE.NaturaColumn] = value;
                }
            }
            
            public string RiferimentoTipoData {
                get {
                    try {
                        return ((string)(this[this.tableSpesometroBeniServiziDTE.RiferimentoTipoDataColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RiferimentoTipoData\' in table \'SpesometroBeniServiziDTE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpesometroBeniServiziDTE.RiferimentoTipoDataColumn] = value;
                }
            }
            
            public string RiferimentoTesto {
                get {
                    try {
                        return ((string)(this[this.tableSpesometroBeniServiziDTE.RiferimentoTestoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RiferimentoTesto\' in table \'SpesometroBeniServiziDTE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpesometroBeniServiziDTE.RiferimentoTestoColumn] = value;
                }
            }
            
            public decimal RiferimentoNumeroScontrino {
                get {
                    try {
                        return ((decimal)(this[this.tableSpesometroBeniServiziDTE.RiferimentoNumeroScontrinoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RiferimentoNumeroScontrino\' in table \'SpesometroBeniServiziDTE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpesometroBeniServiziDTE.RiferimentoNumeroScontrinoColumn] = value;
                }
            }
            
            public global::System.DateTime RiferimentoDataScontrino {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableSpesometroBeniServiziDTE.RiferimentoDataScontrinoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RiferimentoDataScontrino\' in table \'SpesometroBeniServiziDTE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpesometroBeniServiziDTE.RiferimentoDataScontrinoColumn] = value;
                }
            }
            
            public bool IsContactIdNull() {
                return this.IsNull(this.tableSpesometroBeniServiziDTE.ContactIdColumn);
            }
            
            public bool IsInvoiceIdNull() {
                return this.IsNull(this.tableSpesometroBeniServiziDTE.InvoiceIdColumn);
            }
            
            public bool IsNumeroLineaNull() {
                return this.IsNull(this.tableSpesometroBeniServiziDTE.NumeroLineaColumn);
            }
            
            public bool IsTipoCessionePrestazioneNull() {
                return this.IsNull(this.tableSpesometroBeniServiziDTE.TipoCessionePrestazioneColumn);
            }
            
            public bool IsCodiceArticoloTipoNull() {
                return this.IsNull(this.tableSpesometroBeniServiziDTE.CodiceArticoloTipoColumn);
            }
            
            public bool IsCodiceArticoloValoreNull() {
                return this.IsNull(this.tableSpesometroBeniServiziDTE.CodiceArticoloValoreColumn);
            }
            
            public bool IsDescrizioneNull() {
                return this.IsNull(this.tableSpesometroBeniServiziDTE.DescrizioneColumn);
            }
            
            public bool IsQuantitaNull() {
                return this.IsNull(this.tableSpesometroBeniServiziDTE.QuantitaColumn);
            }
            
            public bool IsUnitaMisuraNull() {
                return this.IsNull(this.tableSpesometroBeniServiziDTE.UnitaMisuraColumn);
            }
            
            public bool IsPrezzoUnitarioNull() {
                return this.IsNull(this.tableSpesometroBeniServiziDTE.PrezzoUnitarioColumn);
            }
            
            public bool IsScontoImportoNull() {
                return this.IsNull(this.tableSpesometroBeniServiziDTE.ScontoImportoColumn);
            }
            
            public bool IsPrezzoTotaleNull() {
                return this.IsNull(this.tableSpesometroBeniServiziDTE.PrezzoTotaleColumn);
            }
            
            public bool IsAliquotaNull() {
                return this.IsNull(this.tableSpesometroBeniServiziDTE.AliquotaColumn);
            }
            
            public bool IsNaturaNull() {
                return this.IsNull(this.tableSpesometroBeniServiziDTE.NaturaColumn);
            }
            
            public bool IsRiferimentoTipoDataNull() {
                return this.IsNull(this.tableSpesometroBeniServiziDTE.RiferimentoTipoDataColumn);
            }
            
            public bool IsRiferimentoTestoNull() {
                return this.IsNull(this.tableSpesometroBeniServiziDTE.RiferimentoTestoColumn);
            }
            
            public bool IsRiferimentoNumeroScontrinoNull() {
                return this.IsNull(this.tableSpesometroBeniServiziDTE.RiferimentoNumeroScontrinoColumn);
            }
            
            public bool IsRiferimentoDataScontrinoNull() {
                return this.IsNull(this.tableSpesometroBeniServiziDTE.RiferimentoDataScontrinoColumn);
            }
        }
        
        public partial class SpesometroDatiPagamentoDTERow : global::System.Data.DataRow {
            
            private SpesometroDatiPagamentoDTEDataTable tableSpesometroDatiPagamentoDTE;
            
            internal SpesometroDatiPagamentoDTERow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSpesometroDatiPagamentoDTE = ((SpesometroDatiPagamentoDTEDataTable)(this.Table));
            }
            
            public global::System.Guid ContactId {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableSpesometroDatiPagamentoDTE.ContactIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ContactId\' in table \'SpesometroDatiPagamentoDTE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpesometroDatiPagamentoDTE.ContactIdColumn] = value;
                }
            }
            
            public global::System.Guid InvoiceId {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableSpesometroDatiPagamentoDTE.InvoiceIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'InvoiceId\' in table \'SpesometroDatiPagamentoDTE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpesometroDatiPagamentoDTE.InvoiceIdColumn] = value;
                }
            }
            
            public string ModalitaPagamento {
                get {
                    try {
                        return ((string)(this[this.tableSpesometroDatiPagamentoDTE.ModalitaPagamentoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ModalitaPagamento\' in table \'SpesometroDatiPagamentoDTE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpesometroDatiPagamentoDTE.ModalitaPagamentoColumn] = value;
                }
            }
            
            public decimal ImportoPagamento {
                get {
                    try {
                        return ((decimal)(this[this.tableSpesometroDatiPagamentoDTE.ImportoPagamentoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ImportoPagamento\' in table \'SpesometroDatiPagamentoDTE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpesometroDatiPagamentoDTE.ImportoPagamentoColumn] = value;
                }
            }
            
            public string IBAN {
                get {
                    try {
                        return ((string)(this[this.tableSpesometroDatiPagamentoDTE.IBANColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IBAN\' in table \'SpesometroDatiPagamentoDTE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpesometroDatiPagamentoDTE.IBANColumn] = value;
                }
            }
            
            public string CodicePagamento {
                get {
                    try {
                        return ((string)(this[this.tableSpesometroDatiPagamentoDTE.CodicePagamentoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CodicePagamento\' in table \'SpesometroDatiPagamentoDTE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpesometroDatiPagamentoDTE.CodicePagamentoColumn] = value;
                }
            }
            
            public bool IsContactIdNull() {
                return this.IsNull(this.tableSpesometroDatiPagamentoDTE.ContactIdColumn);
            }
            
            public bool IsInvoiceIdNull() {
                return this.IsNull(this.tableSpesometroDatiPagamentoDTE.InvoiceIdColumn);
            }
            
            public bool IsModalitaPagamentoNull() {
                return this.IsNull(this.tableSpesometroDatiPagamentoDTE.ModalitaPagamentoColumn);
            }
            
            public bool IsImportoPagamentoNull() {
                return this.IsNull(this.tableSpesometroDatiPagamentoDTE.ImportoPagamentoColumn);
            }
            
            public bool IsIBANNull() {
                return this.IsNull(this.tableSpesometroDatiPagamentoDTE.IBANColumn);
            }
            
            public bool IsCodicePagamentoNull() {
                return this.IsNull(this.tableSpesometroDatiPagamentoDTE.CodicePagamentoColumn);
            }
        }
        
        public partial class SpesometroFatturaInizialeDTERow : global::System.Data.DataRow {
            
            private SpesometroFatturaInizialeDTEDataTable tableSpesometroFatturaInizialeDTE;
            
            internal SpesometroFatturaInizialeDTERow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSpesometroFatturaInizialeDTE = ((SpesometroFatturaInizialeDTEDataTable)(this.Table));
            }
            
            public global::System.Guid CurrentContactId {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableSpesometroFatturaInizialeDTE.CurrentContactIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CurrentContactId\' in table \'SpesometroFatturaInizialeDTE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpesometroFatturaInizialeDTE.CurrentContactIdColumn] = value;
                }
            }
            
            public global::System.Guid CurrentInvoiceId {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableSpesometroFatturaInizialeDTE.CurrentInvoiceIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CurrentInvoiceId\' in table \'SpesometroFatturaInizialeDTE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpesometroFatturaInizialeDTE.CurrentInvoiceIdColumn] = value;
                }
            }
            
            public string Numero {
                get {
                    try {
                        return ((string)(this[this.tableSpesometroFatturaInizialeDTE.NumeroColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Numero\' in table \'SpesometroFatturaInizialeDTE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpesometroFatturaInizialeDTE.NumeroColumn] = value;
                }
            }
            
            public string Data {
                get {
                    try {
                        return ((string)(this[this.tableSpesometroFatturaInizialeDTE.DataColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Data\' in table \'SpesometroFatturaInizialeDTE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpesometroFatturaInizialeDTE.DataColumn] = value;
                }
            }
            
            public bool IsCurrentContactIdNull() {
                return this.IsNull(this.tableSpesometroFatturaInizialeDTE.CurrentContactIdColumn);
            }
            
            public bool IsCurrentInvoiceIdNull() {
                return this.IsNull(this.tableSpesometroFatturaInizialeDTE.CurrentInvoiceIdColumn);
            }
            
            public bool IsNumeroNull() {
                return this.IsNull(this.tableSpesometroFatturaInizialeDTE.NumeroColumn);
            }
            
            public bool IsDataNull() {
                return this.IsNull(this.tableSpesometroFatturaInizialeDTE.DataColumn);
            }
        }
        
        public partial class SpesometroDDTRow : global::System.Data.DataRow {
            
            private SpesometroDDTDataTable tableSpesometroDDT;
            
            internal SpesometroDDTRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSpesometroDDT = ((SpesometroDDTDataTable)(this.Table));
            }
            
            public global::System.Guid ContactId {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableSpesometroDDT.ContactIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ContactId\' in table \'SpesometroDDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpesometroDDT.ContactIdColumn] = value;
                }
            }
            
            public global::System.Guid InvoiceId {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableSpesometroDDT.InvoiceIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'InvoiceId\' in table \'SpesometroDDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpesometroDDT.InvoiceIdColumn] = value;
                }
            }
            
            public string NumeroDDT {
                get {
                    try {
                        return ((string)(this[this.tableSpesometroDDT.NumeroDDTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NumeroDDT\' in table \'SpesometroDDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpesometroDDT.NumeroDDTColumn] = value;
                }
            }
            
            public global::System.DateTime DataDDT {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableSpesometroDDT.DataDDTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DataDDT\' in table \'SpesometroDDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpesometroDDT.DataDDTColumn] = value;
                }
            }
            
            public int RiferimentoNumeroLinea {
                get {
                    try {
                        return ((int)(this[this.tableSpesometroDDT.RiferimentoNumeroLineaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RiferimentoNumeroLinea\' in table \'SpesometroDDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSpesometroDDT.RiferimentoNumeroLineaColumn] = value;
                }
            }
            
            public bool IsContactIdNull() {
                return this.IsNull(this.tableSpesometroDDT.ContactIdColumn);
            }
            
            public bool IsInvoiceIdNull() {
                return this.IsNull(this.tableSpesometroDDT.InvoiceIdColumn);
            }
            
            public bool IsNumeroDDTNull() {
                return this.IsNull(this.tableSpesometroDDT.NumeroDDTColumn);
            }
            
            public bool IsDataDDTNull() {
                return this.IsNull(this.tableSpesometroDDT.DataDDTColumn);
            }
            
            public bool IsRiferimentoNumeroLineaNull() {
                return this.IsNull(this.tableSpesometroDDT.RiferimentoNumeroLineaColumn);
            }
        }
    }
}
