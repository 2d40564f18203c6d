namespace Reestr {

    public partial class DataSet1 : System.Data.DataSet {

        public partial class clsNumInclDataTable : System.Data.DataTable, System.Collections.IEnumerable {

            [System.Diagnostics.DebuggerNonUserCode]
            public DataSet1.clsNumInclRow NewclsNumInclRow() {
                return ((DataSet1.clsNumInclRow)(this.NewRow()));
            }

            [System.Diagnostics.DebuggerNonUserCode]
            protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder) {
                return new DataSet1.clsNumInclRow(builder);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            protected override System.Type GetRowType() {
                return typeof(DataSet1.clsNumInclRow);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            protected override void OnRowChanged(System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.at != null)) {
                    this.at(this, new DataSet1.clsNumInclRowChangeEvent(((DataSet1.clsNumInclRow)(e.Row)), e.Action));
                }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            protected override void OnRowChanging(System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.ar != null)) {
                    this.ar(this, new DataSet1.clsNumInclRowChangeEvent(((DataSet1.clsNumInclRow)(e.Row)), e.Action));
                }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            protected override void OnRowDeleted(System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.av != null)) {
                    this.av(this, new DataSet1.clsNumInclRowChangeEvent(((DataSet1.clsNumInclRow)(e.Row)), e.Action));
                }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            protected override void OnRowDeleting(System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.au != null)) {
                    this.au(this, new DataSet1.clsNumInclRowChangeEvent(((DataSet1.clsNumInclRow)(e.Row)), e.Action));
                }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public void RemoveclsNumInclRow(DataSet1.clsNumInclRow row) {
                this.Rows.Remove(row);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public static System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(System.Xml.Schema.XmlSchemaSet xs) {
                System.Xml.Schema.XmlSchemaComplexType tableType = new System.Xml.Schema.XmlSchemaComplexType();
                System.Xml.Schema.XmlSchemaSequence sequence = new System.Xml.Schema.XmlSchemaSequence();
                DataSet1 owner = new DataSet1();

                System.Xml.Schema.XmlSchemaAny anySchema = new System.Xml.Schema.XmlSchemaAny();
                anySchema.Namespace = "http://www.w3.org/2001/XMLSchema";
                anySchema.MinOccurs = new decimal(0);
                anySchema.MaxOccurs = decimal.MaxValue;
                anySchema.ProcessContents = System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(anySchema);

                System.Xml.Schema.XmlSchemaAny anyDiffgram = new System.Xml.Schema.XmlSchemaAny();
                anyDiffgram.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                anyDiffgram.MinOccurs = new decimal(1);
                anyDiffgram.ProcessContents = System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(anyDiffgram);

                System.Xml.Schema.XmlSchemaAttribute namespaceAttribute = new System.Xml.Schema.XmlSchemaAttribute();
                namespaceAttribute.Name = "namespace";
                namespaceAttribute.FixedValue = owner.Namespace;
                tableType.Attributes.Add(namespaceAttribute);

                System.Xml.Schema.XmlSchemaAttribute typeNameAttribute = new System.Xml.Schema.XmlSchemaAttribute();
                typeNameAttribute.Name = "tableTypeName";
                typeNameAttribute.FixedValue = "clsNumInclDataTable";
                tableType.Attributes.Add(typeNameAttribute);

                tableType.Particle = sequence;

                System.Xml.Schema.XmlSchema ownSchema = owner.GetSchemaSerializable();
                if (xs.Contains(ownSchema.TargetNamespace)) {
                    System.IO.MemoryStream ownStream = new System.IO.MemoryStream();
                    System.IO.MemoryStream otherStream = new System.IO.MemoryStream();
                    try {
                        ownSchema.Write(ownStream);
                        System.Collections.IEnumerator schemas = xs.Schemas(ownSchema.TargetNamespace).GetEnumerator();
                        while (schemas.MoveNext()) {
                            System.Xml.Schema.XmlSchema other = (System.Xml.Schema.XmlSchema)schemas.Current;
                            otherStream.SetLength(0);
                            other.Write(otherStream);
                            if (ownStream.Length == otherStream.Length) {
                                ownStream.Position = 0;
                                otherStream.Position = 0;
                                while (ownStream.Position != ownStream.Length
                                    && ownStream.ReadByte() == otherStream.ReadByte()) {
                                }
                                if (ownStream.Position == ownStream.Length) {
                                    return tableType;
                                }
                            }
                        }
                    }
                    finally {
                        if (ownStream != null) {
                            ownStream.Close();
                        }
                        if (otherStream != null) {
                            otherStream.Close();
                        }
                    }
                }
                xs.Add(ownSchema);
                return tableType;
            }
        }

        [System.Serializable]
        [System.Xml.Serialization.XmlSchemaProvider("GetTypedTableSchema")]
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class clsReadyDataTable : System.Data.DataTable, System.Collections.IEnumerable {

            private System.Data.DataColumn columnid;

            private System.Data.DataColumn columndskReady;

            private System.Data.DataColumn columnText;

            [System.Diagnostics.DebuggerNonUserCode]
            public clsReadyDataTable() {
                this.TableName = "clsReady";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [System.Diagnostics.DebuggerNonUserCode]
            internal clsReadyDataTable(System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            protected clsReadyDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) :
                    base(info, context) {
                this.InitVars();
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public System.Data.DataColumn idColumn {
                get {
                    return this.columnid;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public System.Data.DataColumn dskReadyColumn {
                get {
                    return this.columndskReady;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public System.Data.DataColumn TextColumn {
                get {
                    return this.columnText;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public DataSet1.clsReadyRow this[int index] {
                get {
                    return ((DataSet1.clsReadyRow)(this.Rows[index]));
                }
            }

            public event DataSet1.clsReadyRowChangeEventHandler clsReadyRowChanging;

            public event DataSet1.clsReadyRowChangeEventHandler clsReadyRowChanged;

            public event DataSet1.clsReadyRowChangeEventHandler clsReadyRowDeleting;

            public event DataSet1.clsReadyRowChangeEventHandler clsReadyRowDeleted;

            [System.Diagnostics.DebuggerNonUserCode]
            public void AddclsReadyRow(DataSet1.clsReadyRow row) {
                this.Rows.Add(row);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public DataSet1.clsReadyRow AddclsReadyRow(int id, string dskReady, string Text) {
                DataSet1.clsReadyRow rowclsReadyRow = ((DataSet1.clsReadyRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        id,
                        dskReady,
                        Text};
                rowclsReadyRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowclsReadyRow);
                return rowclsReadyRow;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public DataSet1.clsReadyRow FindByid(int id) {
                return ((DataSet1.clsReadyRow)(this.Rows.Find(new object[] {
                            id})));
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public override System.Data.DataTable Clone() {
                DataSet1.clsReadyDataTable cln = ((DataSet1.clsReadyDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            protected override System.Data.DataTable CreateInstance() {
                return new DataSet1.clsReadyDataTable();
            }

            [System.Diagnostics.DebuggerNonUserCode]
            internal void InitVars() {
                this.columnid = this.Columns["id"];
                this.columndskReady = this.Columns["dskReady"];
                this.columnText = this.Columns["Text"];
            }

            [System.Diagnostics.DebuggerNonUserCode]
            private void InitClass() {
                this.columnid = new System.Data.DataColumn("id", typeof(int), null, System.Data.MappingType.Element);
                this.Columns.Add(this.columnid);
                this.columndskReady = new System.Data.DataColumn("dskReady", typeof(string), null, System.Data.MappingType.Element);
                this.Columns.Add(this.columndskReady);
                this.columnText = new System.Data.DataColumn("Text", typeof(string), null, System.Data.MappingType.Element);
                this.Columns.Add(this.columnText);
                this.Constraints.Add(new System.Data.UniqueConstraint("Constraint1", new System.Data.DataColumn[] {
                                this.columnid}, true));
                this.columnid.AllowDBNull = false;
                this.columnid.Unique = true;
                this.columndskReady.MaxLength = 20;
                this.columnText.MaxLength = 200;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public DataSet1.clsReadyRow NewclsReadyRow() {
                return ((DataSet1.clsReadyRow)(this.NewRow()));
            }

            [System.Diagnostics.DebuggerNonUserCode]
            protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder) {
                return new DataSet1.clsReadyRow(builder);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            protected override System.Type GetRowType() {
                return typeof(DataSet1.clsReadyRow);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            protected override void OnRowChanged(System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.clsReadyRowChanged != null)) {
                    this.clsReadyRowChanged(this, new DataSet1.clsReadyRowChangeEvent(((DataSet1.clsReadyRow)(e.Row)), e.Action));
                }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            protected override void OnRowChanging(System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.clsReadyRowChanging != null)) {
                    this.clsReadyRowChanging(this, new DataSet1.clsReadyRowChangeEvent(((DataSet1.clsReadyRow)(e.Row)), e.Action));
                }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            protected override void OnRowDeleted(System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.clsReadyRowDeleted != null)) {
                    this.clsReadyRowDeleted(this, new DataSet1.clsReadyRowChangeEvent(((DataSet1.clsReadyRow)(e.Row)), e.Action));
                }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            protected override void OnRowDeleting(System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.clsReadyRowDeleting != null)) {
                    this.clsReadyRowDeleting(this, new DataSet1.clsReadyRowChangeEvent(((DataSet1.clsReadyRow)(e.Row)), e.Action));
                }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public void RemoveclsReadyRow(DataSet1.clsReadyRow row) {
                this.Rows.Remove(row);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public static System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(System.Xml.Schema.XmlSchemaSet xs) {
                System.Xml.Schema.XmlSchemaComplexType tableType = new System.Xml.Schema.XmlSchemaComplexType();
                System.Xml.Schema.XmlSchemaSequence sequence = new System.Xml.Schema.XmlSchemaSequence();
                DataSet1 owner = new DataSet1();

                System.Xml.Schema.XmlSchemaAny anySchema = new System.Xml.Schema.XmlSchemaAny();
                anySchema.Namespace = "http://www.w3.org/2001/XMLSchema";
                anySchema.MinOccurs = new decimal(0);
                anySchema.MaxOccurs = decimal.MaxValue;
                anySchema.ProcessContents = System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(anySchema);

                System.Xml.Schema.XmlSchemaAny anyDiffgram = new System.Xml.Schema.XmlSchemaAny();
                anyDiffgram.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                anyDiffgram.MinOccurs = new decimal(1);
                anyDiffgram.ProcessContents = System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(anyDiffgram);

                System.Xml.Schema.XmlSchemaAttribute namespaceAttribute = new System.Xml.Schema.XmlSchemaAttribute();
                namespaceAttribute.Name = "namespace";
                namespaceAttribute.FixedValue = owner.Namespace;
                tableType.Attributes.Add(namespaceAttribute);

                System.Xml.Schema.XmlSchemaAttribute typeNameAttribute = new System.Xml.Schema.XmlSchemaAttribute();
                typeNameAttribute.Name = "tableTypeName";
                typeNameAttribute.FixedValue = "clsReadyDataTable";
                tableType.Attributes.Add(typeNameAttribute);

                tableType.Particle = sequence;

                System.Xml.Schema.XmlSchema ownSchema = owner.GetSchemaSerializable();
                if (xs.Contains(ownSchema.TargetNamespace)) {
                    System.IO.MemoryStream ownStream = new System.IO.MemoryStream();
                    System.IO.MemoryStream otherStream = new System.IO.MemoryStream();
                    try {
                        ownSchema.Write(ownStream);
                        System.Collections.IEnumerator schemas = xs.Schemas(ownSchema.TargetNamespace).GetEnumerator();
                        while (schemas.MoveNext()) {
                            System.Xml.Schema.XmlSchema other = (System.Xml.Schema.XmlSchema)schemas.Current;
                            otherStream.SetLength(0);
                            other.Write(otherStream);
                            if (ownStream.Length == otherStream.Length) {
                                ownStream.Position = 0;
                                otherStream.Position = 0;
                                while (ownStream.Position != ownStream.Length
                                    && ownStream.ReadByte() == otherStream.ReadByte()) {
                                }
                                if (ownStream.Position == ownStream.Length) {
                                    return tableType;
                                }
                            }
                        }
                    }
                    finally {
                        if (ownStream != null) {
                            ownStream.Close();
                        }
                        if (otherStream != null) {
                            otherStream.Close();
                        }
                    }
                }
                xs.Add(ownSchema);
                return tableType;
            }
        }

        [System.Serializable]
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [System.Xml.Serialization.XmlSchemaProvider("GetTypedTableSchema")]
        public partial class clsRes1DataTable : System.Data.DataTable, System.Collections.IEnumerable {

            private System.Data.DataColumn columnid;

            private System.Data.DataColumn columndskRes1;

            private System.Data.DataColumn columnText;

            [System.Diagnostics.DebuggerNonUserCode]
            public clsRes1DataTable() {
                this.TableName = "clsRes1";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [System.Diagnostics.DebuggerNonUserCode]
            internal clsRes1DataTable(System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            protected clsRes1DataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) :
                    base(info, context) {
                this.InitVars();
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public System.Data.DataColumn idColumn {
                get {
                    return this.columnid;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public System.Data.DataColumn dskRes1Column {
                get {
                    return this.columndskRes1;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public System.Data.DataColumn TextColumn {
                get {
                    return this.columnText;
                }
            }

            [System.ComponentModel.Browsable(false)]
            [System.Diagnostics.DebuggerNonUserCode]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public DataSet1.clsRes1Row this[int index] {
                get {
                    return ((DataSet1.clsRes1Row)(this.Rows[index]));
                }
            }

            public event DataSet1.clsRes1RowChangeEventHandler clsRes1RowChanging;

            public event DataSet1.clsRes1RowChangeEventHandler clsRes1RowChanged;

            public event DataSet1.clsRes1RowChangeEventHandler clsRes1RowDeleting;

            public event DataSet1.clsRes1RowChangeEventHandler clsRes1RowDeleted;

            [System.Diagnostics.DebuggerNonUserCode]
            public void AddclsRes1Row(DataSet1.clsRes1Row row) {
                this.Rows.Add(row);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public DataSet1.clsRes1Row AddclsRes1Row(int id, string dskRes1, string Text) {
                DataSet1.clsRes1Row rowclsRes1Row = ((DataSet1.clsRes1Row)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        id,
                        dskRes1,
                        Text};
                rowclsRes1Row.ItemArray = columnValuesArray;
                this.Rows.Add(rowclsRes1Row);
                return rowclsRes1Row;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public DataSet1.clsRes1Row FindByid(int id) {
                return ((DataSet1.clsRes1Row)(this.Rows.Find(new object[] {
                            id})));
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public override System.Data.DataTable Clone() {
                DataSet1.clsRes1DataTable cln = ((DataSet1.clsRes1DataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            protected override System.Data.DataTable CreateInstance() {
                return new DataSet1.clsRes1DataTable();
            }

            [System.Diagnostics.DebuggerNonUserCode]
            internal void InitVars() {
                this.columnid = this.Columns["id"];
                this.columndskRes1 = this.Columns["dskRes1"];
                this.columnText = this.Columns["Text"];
            }

            [System.Diagnostics.DebuggerNonUserCode]
            private void InitClass() {
                this.columnid = new System.Data.DataColumn("id", typeof(int), null, System.Data.MappingType.Element);
                this.Columns.Add(this.columnid);
                this.columndskRes1 = new System.Data.DataColumn("dskRes1", typeof(string), null, System.Data.MappingType.Element);
                this.Columns.Add(this.columndskRes1);
                this.columnText = new System.Data.DataColumn("Text", typeof(string), null, System.Data.MappingType.Element);
                this.Columns.Add(this.columnText);
                this.Constraints.Add(new System.Data.UniqueConstraint("Constraint1", new System.Data.DataColumn[] {
                                this.columnid}, true));
                this.columnid.AllowDBNull = false;
                this.columnid.Unique = true;
                this.columndskRes1.MaxLength = 50;
                this.columnText.MaxLength = 200;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public DataSet1.clsRes1Row NewclsRes1Row() {
                return ((DataSet1.clsRes1Row)(this.NewRow()));
            }

            [System.Diagnostics.DebuggerNonUserCode]
            protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder) {
                return new DataSet1.clsRes1Row(builder);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            protected override System.Type GetRowType() {
                return typeof(DataSet1.clsRes1Row);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            protected override void OnRowChanged(System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.clsRes1RowChanged != null)) {
                    this.clsRes1RowChanged(this, new DataSet1.clsRes1RowChangeEvent(((DataSet1.clsRes1Row)(e.Row)), e.Action));
                }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            protected override void OnRowChanging(System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.clsRes1RowChanging != null)) {
                    this.clsRes1RowChanging(this, new DataSet1.clsRes1RowChangeEvent(((DataSet1.clsRes1Row)(e.Row)), e.Action));
                }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            protected override void OnRowDeleted(System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.clsRes1RowDeleted != null)) {
                    this.clsRes1RowDeleted(this, new DataSet1.clsRes1RowChangeEvent(((DataSet1.clsRes1Row)(e.Row)), e.Action));
                }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            protected override void OnRowDeleting(System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.clsRes1RowDeleting != null)) {
                    this.clsRes1RowDeleting(this, new DataSet1.clsRes1RowChangeEvent(((DataSet1.clsRes1Row)(e.Row)), e.Action));
                }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public void RemoveclsRes1Row(DataSet1.clsRes1Row row) {
                this.Rows.Remove(row);
            }
        }
    }
}
