using System;
using System.ComponentModel;
using System.Data;
using System.Xml.Serialization;


/// <summary>
///Represents a strongly typed in-memory cache of data.
///</summary>
[global::System.Xml.Serialization.XmlRootAttribute("DSInfoSafe")]
[global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
public sealed partial class ImageDataSet : DataSet {
    
    private InfosDataTable tableInfos;
    
    private CategoriesDataTable tableCategories;
    
    private ImagesDataTable tableImages;
    
    private SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ImageDataSet() {
        this.BeginInit();
        this.InitClass();
        System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
        base.Tables.CollectionChanged += schemaChangedHandler1;
        base.Relations.CollectionChanged += schemaChangedHandler1;
        this.EndInit();
    }
    
    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    public InfosDataTable GetInfosTable() {
        return this.tableInfos;
    }
    
    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    public CategoriesDataTable GetCategoriesTable() {
        return this.tableCategories;
    }
    
    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    public ImagesDataTable GetImagesTable() {
        return this.tableImages;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override SchemaSerializationMode SchemaSerializationMode {
        get {
            return this._schemaSerializationMode;
        }
        set {
            this._schemaSerializationMode = value;
        }
    }

    public DataTableCollection GetTablesCollection() {
        return base.Tables;
    }
    
    public DataRelationCollection GetRelationsCollection() {
        return base.Relations;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    protected override void InitializeDerivedDataSet() {
        this.BeginInit();
        this.InitClass();
        this.EndInit();
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override DataSet Clone() {
        ImageDataSet cln = ((ImageDataSet)(base.Clone()));
        cln.RefreshTableBindings();
        cln.SchemaSerializationMode = this.SchemaSerializationMode;
        return cln;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    protected override bool ShouldSerializeTables() {
        return false;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    protected override bool ShouldSerializeRelations() {
        return false;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    protected override void ReadXmlSerializable(System.Xml.XmlReader reader) {
        if ((this.DetermineSchemaSerializationMode(reader) == SchemaSerializationMode.IncludeSchema)) {
            this.Reset();
            DataSet ds = new DataSet();
            ds.ReadXml(reader);
            if ((ds.Tables["Infos"] != null)) {
                base.Tables.Add(new InfosDataTable(ds.Tables["Infos"]));
            }
            if ((ds.Tables["Categories"] != null)) {
                base.Tables.Add(new CategoriesDataTable(ds.Tables["Categories"]));
            }
            if ((ds.Tables["Images"] != null)) {
                base.Tables.Add(new ImagesDataTable(ds.Tables["Images"]));
            }
            this.DataSetName = ds.DataSetName;
            this.Prefix = ds.Prefix;
            this.Namespace = ds.Namespace;
            this.Locale = ds.Locale;
            this.CaseSensitive = ds.CaseSensitive;
            this.EnforceConstraints = ds.EnforceConstraints;
            this.Merge(ds, false, System.Data.MissingSchemaAction.Add);
            this.RefreshTableBindings();
        }
        else {
            this.ReadXml(reader);
            this.RefreshTableBindings();
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    protected override System.Xml.Schema.XmlSchema GetSchemaSerializable() {
        System.IO.MemoryStream stream = new System.IO.MemoryStream();
        this.WriteXmlSchema(new System.Xml.XmlTextWriter(stream, null));
        stream.Position = 0;
        return System.Xml.Schema.XmlSchema.Read(new System.Xml.XmlTextReader(stream), null);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal void RefreshTableBindings() {
        this.BindTables(true);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal void BindTables(bool initTable) {
        this.tableInfos = ((InfosDataTable)(base.Tables["Infos"]));
        if ((initTable == true)) {
            if ((this.tableInfos != null)) {
                this.tableInfos.InitVars();
            }
        }
        this.tableCategories = ((CategoriesDataTable)(base.Tables["Categories"]));
        if ((initTable == true)) {
            if ((this.tableCategories != null)) {
                this.tableCategories.InitVars();
            }
        }
        this.tableImages = ((ImagesDataTable)(base.Tables["Images"]));
        if ((initTable == true)) {
            if ((this.tableImages != null)) {
                this.tableImages.InitVars();
            }
        }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void InitClass() {
        this.DataSetName = "DSInfoSafe";
        this.Prefix = "";
        this.Namespace = "http://tempuri.org/DSInfoSafe.xsd";
        this.EnforceConstraints = true;
        this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
        this.tableInfos = new InfosDataTable();
        base.Tables.Add(this.tableInfos);
        this.tableCategories = new CategoriesDataTable();
        base.Tables.Add(this.tableCategories);
        this.tableImages = new ImagesDataTable();
        base.Tables.Add(this.tableImages);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private bool ShouldSerializeInfos() {
        return false;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private bool ShouldSerializeCategories() {
        return false;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private bool ShouldSerializeImages() {
        return false;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void SchemaChanged(object sender, System.ComponentModel.CollectionChangeEventArgs e) {
        if ((e.Action == System.ComponentModel.CollectionChangeAction.Remove)) {
            this.RefreshTableBindings();
        }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(System.Xml.Schema.XmlSchemaSet xs) {
        ImageDataSet ds = new ImageDataSet();
        System.Xml.Schema.XmlSchemaComplexType type = new System.Xml.Schema.XmlSchemaComplexType();
        System.Xml.Schema.XmlSchemaSequence sequence = new System.Xml.Schema.XmlSchemaSequence();
        System.Xml.Schema.XmlSchemaAny any = new System.Xml.Schema.XmlSchemaAny();
        any.Namespace = ds.Namespace;
        sequence.Items.Add(any);
        type.Particle = sequence;
        System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
        if (xs.Contains(dsSchema.TargetNamespace)) {
            System.IO.MemoryStream s1 = new System.IO.MemoryStream();
            System.IO.MemoryStream s2 = new System.IO.MemoryStream();
            try {
                System.Xml.Schema.XmlSchema schema = null;
                dsSchema.Write(s1);
                for (System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                    schema = ((System.Xml.Schema.XmlSchema)(schemas.Current));
                    s2.SetLength(0);
                    schema.Write(s2);
                    if ((s1.Length == s2.Length)) {
                        s1.Position = 0;
                        s2.Position = 0;
                        for (; ((s1.Position != s1.Length) 
                                    && (s1.ReadByte() == s2.ReadByte())); ) {
                            ;
                        }
                        if ((s1.Position == s1.Length)) {
                            return type;
                        }
                    }
                }
            }
            finally {
                if ((s1 != null)) {
                    s1.Close();
                }
                if ((s2 != null)) {
                    s2.Close();
                }
            }
        }
        xs.Add(dsSchema);
        return type;
    }
    
    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    [System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
    [global::System.Reflection.DefaultMember("Item")]
    public sealed partial class CategoriesDataTable : DataTable, System.Collections.IEnumerable {
        
        private DataColumn columncategoryname;
        
        private DataColumn columnactive;

        private DataColumn columnowner;

        private CategoriesRowChangeEventHandler categoriesRowChanging;
        
        private CategoriesRowChangeEventHandler categoriesRowChanged;
        
        private CategoriesRowChangeEventHandler categoriesRowDeleting;
        
        private CategoriesRowChangeEventHandler categoriesRowDeleted;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public CategoriesDataTable() {
            this.TableName = "Categories";
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal CategoriesDataTable(DataTable table) {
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
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.IEnumerator GetEnumerator() {
            return this.Rows.GetEnumerator();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override DataTable Clone() {
            CategoriesDataTable cln = ((CategoriesDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override DataTable CreateInstance() {
            return new CategoriesDataTable();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
            return new CategoriesRow(builder);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override System.Type GetRowType() {
            return typeof(CategoriesRow);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void OnRowChanged(DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.categoriesRowChanged != null)) {
                this.categoriesRowChanged(this, new CategoriesRowChangeEvent(((CategoriesRow)(e.Row)), e.Action));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void OnRowChanging(DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.categoriesRowChanging != null)) {
                this.categoriesRowChanging(this, new CategoriesRowChangeEvent(((CategoriesRow)(e.Row)), e.Action));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void OnRowDeleted(DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.categoriesRowDeleted != null)) {
                this.categoriesRowDeleted(this, new CategoriesRowChangeEvent(((CategoriesRow)(e.Row)), e.Action));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void OnRowDeleting(DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.categoriesRowDeleting != null)) {
                this.categoriesRowDeleting(this, new CategoriesRowChangeEvent(((CategoriesRow)(e.Row)), e.Action));
            }
        }
    }
    
    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    [global::System.Reflection.DefaultMember("Item")]
    [System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
    public sealed partial class InfosDataTable : DataTable, System.Collections.IEnumerable {
        
        private DataColumn columnid;
        
        private DataColumn columncategoryname;
        
        private DataColumn columntitle;
        
        private DataColumn columncontent;
        
        private DataColumn columnpassword;
        
        private DataColumn columnactive;
        
        private DataColumn columnallowsync;
        
        private DataColumn columnedited;

        private DataColumn columnowner;
        
        private InfosRowChangeEventHandler infosRowChanging;
        
        private InfosRowChangeEventHandler infosRowChanged;
        
        private InfosRowChangeEventHandler infosRowDeleting;
        
        private InfosRowChangeEventHandler infosRowDeleted;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public InfosDataTable() {
            this.TableName = "Infos";
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal InfosDataTable(DataTable table) {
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
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.IEnumerator GetEnumerator() {
            return this.Rows.GetEnumerator();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override DataTable Clone() {
            InfosDataTable cln = ((InfosDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override DataTable CreateInstance() {
            return new InfosDataTable();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
            return new InfosRow(builder);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override System.Type GetRowType() {
            return typeof(InfosRow);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void OnRowChanged(DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.infosRowChanged != null)) {
                this.infosRowChanged(this, new InfosRowChangeEvent(((InfosRow)(e.Row)), e.Action));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void OnRowChanging(DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.infosRowChanging != null)) {
                this.infosRowChanging(this, new InfosRowChangeEvent(((InfosRow)(e.Row)), e.Action));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void OnRowDeleted(DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.infosRowDeleted != null)) {
                this.infosRowDeleted(this, new InfosRowChangeEvent(((InfosRow)(e.Row)), e.Action));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void OnRowDeleting(DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.infosRowDeleting != null)) {
                this.infosRowDeleting(this, new InfosRowChangeEvent(((InfosRow)(e.Row)), e.Action));
            }
        }
    }
    
    public class ImagesRow : DataRow {
        
        private ImagesDataTable tableImages;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal ImagesRow(DataRowBuilder rb) : 
                base(rb) {
            this.tableImages = ((ImagesDataTable)(this.Table));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int infoid {
            get {
                try {
                    return ((int)(this[this.tableImages.infoidColumn]));
                }
                catch (System.InvalidCastException e) {
                    throw new StrongTypingException("Het object \'infoid\' in de tabel \'Images\' heeft de waarde DBNull.", e);
                }
            }
            set {
                this[this.tableImages.infoidColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string filepath {
            get {
                try {
                    return ((string)(this[this.tableImages.filepathColumn]));
                }
                catch (System.InvalidCastException e) {
                    throw new StrongTypingException("Het object \'filepath\' in de tabel \'Images\' heeft de waarde DBNull.", e);
                }
            }
            set {
                this[this.tableImages.filepathColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool online {
            get {
                try {
                    return ((bool)(this[this.tableImages.onlineColumn]));
                }
                catch (System.InvalidCastException e) {
                    throw new StrongTypingException("Het object \'online\' in de tabel \'Images\' heeft de waarde DBNull.", e);
                }
            }
            set {
                this[this.tableImages.onlineColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int imageid {
            get {
                try {
                    return ((int)(this[this.tableImages.imageidColumn]));
                }
                catch (System.InvalidCastException e) {
                    throw new StrongTypingException("Het object \'imageid\' in de tabel \'Images\' heeft de waarde DBNull.", e);
                }
            }
            set {
                this[this.tableImages.imageidColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsinfoidNull() {
            return this.IsNull(this.tableImages.infoidColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetinfoidNull() {
            this[this.tableImages.infoidColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsfilepathNull() {
            return this.IsNull(this.tableImages.filepathColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetfilepathNull() {
            this[this.tableImages.filepathColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsonlineNull() {
            return this.IsNull(this.tableImages.onlineColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetonlineNull() {
            this[this.tableImages.onlineColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsimageidNull() {
            return this.IsNull(this.tableImages.imageidColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetimageidNull() {
            this[this.tableImages.imageidColumn] = global::System.Convert.DBNull;
        }
    }
    
    public class CategoriesRow : DataRow {
        private CategoriesDataTable tableCategories;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal CategoriesRow(DataRowBuilder rb) : 
                base(rb) {
            this.tableCategories = ((CategoriesDataTable)(this.Table));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string categoryname {
            get {
                try {
                    return ((string)(this[this.tableCategories.categorynameColumn]));
                }
                catch (System.InvalidCastException e) {
                    throw new StrongTypingException("Het object \'categoryname\' in de tabel \'Categories\' heeft de waarde DBNull.", e);
                }
            }
            set {
                this[this.tableCategories.categorynameColumn] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool active {
            get {
                try {
                    return ((bool)(this[this.tableCategories.activeColumn]));
                }
                catch (System.InvalidCastException e) {
                    throw new StrongTypingException("Het object \'active\' in de tabel \'Categories\' heeft de waarde DBNull.", e);
                }
            }
            set {
                this[this.tableCategories.activeColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string owner {
            get {
                try {
                    return ((string)(this[this.tableCategories.ownerColumn]));
                }
                catch (System.InvalidCastException e) {
                    throw new StrongTypingException("Het object \'owner\' in de tabel \'Categories\' heeft de waarde DBNull.", e);
                }
            }
            set {
                this[this.tableCategories.ownerColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IscategorynameNull() {
            return this.IsNull(this.tableCategories.categorynameColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetcategorynameNull() {
            this[this.tableCategories.categorynameColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsactiveNull() {
            return this.IsNull(this.tableCategories.activeColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetactiveNull() {
            this[this.tableCategories.activeColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsownerNull() {
            return this.IsNull(this.tableCategories.ownerColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetownerNull() {
            this[this.tableCategories.ownerColumn] = global::System.Convert.DBNull;
        }
    }
    
    public class InfosRow : DataRow {
        
        private InfosDataTable tableInfos;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal InfosRow(DataRowBuilder rb) : 
                base(rb) {
            this.tableInfos = ((InfosDataTable)(this.Table));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int id {
            get {
                return ((int)(this[this.tableInfos.idColumn]));
            }
            set {
                this[this.tableInfos.idColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string categoryname {
            get {
                try {
                    return ((string)(this[this.tableInfos.categorynameColumn]));
                }
                catch (System.InvalidCastException e) {
                    throw new StrongTypingException("Het object \'categoryname\' in de tabel \'Infos\' heeft de waarde DBNull.", e);
                }
            }
            set {
                this[this.tableInfos.categorynameColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string title {
            get {
                try {
                    return ((string)(this[this.tableInfos.titleColumn]));
                }
                catch (System.InvalidCastException e) {
                    throw new StrongTypingException("Het object \'title\' in de tabel \'Infos\' heeft de waarde DBNull.", e);
                }
            }
            set {
                this[this.tableInfos.titleColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string content {
            get {
                try {
                    return ((string)(this[this.tableInfos.contentColumn]));
                }
                catch (System.InvalidCastException e) {
                    throw new StrongTypingException("Het object \'content\' in de tabel \'Infos\' heeft de waarde DBNull.", e);
                }
            }
            set {
                this[this.tableInfos.contentColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string password {
            get {
                try {
                    return ((string)(this[this.tableInfos.passwordColumn]));
                }
                catch (System.InvalidCastException e) {
                    throw new StrongTypingException("Het object \'password\' in de tabel \'Infos\' heeft de waarde DBNull.", e);
                }
            }
            set {
                this[this.tableInfos.passwordColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool active {
            get {
                try {
                    return ((bool)(this[this.tableInfos.activeColumn]));
                }
                catch (System.InvalidCastException e) {
                    throw new StrongTypingException("Het object \'active\' in de tabel \'Infos\' heeft de waarde DBNull.", e);
                }
            }
            set {
                this[this.tableInfos.activeColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool allowsync {
            get {
                try {
                    return ((bool)(this[this.tableInfos.allowsyncColumn]));
                }
                catch (System.InvalidCastException e) {
                    throw new StrongTypingException("Het object \'allowsync\' in de tabel \'Infos\' heeft de waarde DBNull.", e);
                }
            }
            set {
                this[this.tableInfos.allowsyncColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool edited {
            get {
                try {
                    return ((bool)(this[this.tableInfos.editedColumn]));
                }
                catch (System.InvalidCastException e) {
                    throw new StrongTypingException("Het object \'edited\' in de tabel \'Infos\' heeft de waarde DBNull.", e);
                }
            }
            set {
                this[this.tableInfos.editedColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string owner {
            get {
                try {
                    return ((string)(this[this.tableInfos.ownerColumn]));
                }
                catch (System.InvalidCastException e) {
                    throw new StrongTypingException("Het object \'owner\' in de tabel \'Infos\' heeft de waarde DBNull.", e);
                }
            }
            set {
                this[this.tableInfos.ownerColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IscategorynameNull() {
            return this.IsNull(this.tableInfos.categorynameColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetcategorynameNull() {
            this[this.tableInfos.categorynameColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IstitleNull() {
            return this.IsNull(this.tableInfos.titleColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SettitleNull() {
            this[this.tableInfos.titleColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IscontentNull() {
            return this.IsNull(this.tableInfos.contentColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetcontentNull() {
            this[this.tableInfos.contentColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IspasswordNull() {
            return this.IsNull(this.tableInfos.passwordColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetpasswordNull() {
            this[this.tableInfos.passwordColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsactiveNull() {
            return this.IsNull(this.tableInfos.activeColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetactiveNull() {
            this[this.tableInfos.activeColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsallowsyncNull() {
            return this.IsNull(this.tableInfos.allowsyncColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetallowsyncNull() {
            this[this.tableInfos.allowsyncColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IseditedNull() {
            return this.IsNull(this.tableInfos.editedColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SeteditedNull() {
            this[this.tableInfos.editedColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsownerNull() {
            return this.IsNull(this.tableInfos.ownerColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetownerNull() {
            this[this.tableInfos.ownerColumn] = global::System.Convert.DBNull;
        }
    }
    
    /// <summary>
    ///Row event argument class
    ///</summary>
    public sealed class InfosRowChangeEvent : EventArgs {
        
        private InfosRow eventRow;
        
        private DataRowAction eventAction;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public InfosRowChangeEvent(InfosRow row, DataRowAction action) {
            this.eventRow = row;
            this.eventAction = action;
        }
    }

    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
    [global::System.Reflection.DefaultMember("Item")]
    public sealed partial class ImagesDataTable : DataTable, System.Collections.IEnumerable {
        
        private DataColumn columninfoid;
        
        private DataColumn columnfilepath;
        
        private DataColumn columnonline;
        
        private DataColumn columnimageid;
        
        private ImagesRowChangeEventHandler imagesRowChanging;
        
        private ImagesRowChangeEventHandler imagesRowChanged;
        
        private ImagesRowChangeEventHandler imagesRowDeleting;
        
        private ImagesRowChangeEventHandler imagesRowDeleted;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ImagesDataTable() {
            this.TableName = "Images";
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal ImagesDataTable(DataTable table) {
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
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.IEnumerator GetEnumerator() {
            return this.Rows.GetEnumerator();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override DataTable Clone() {
            ImagesDataTable cln = ((ImagesDataTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override DataTable CreateInstance() {
            return new ImagesDataTable();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
            return new ImagesRow(builder);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override System.Type GetRowType() {
            return typeof(ImagesRow);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void OnRowChanged(DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.imagesRowChanged != null)) {
                this.imagesRowChanged(this, new ImagesRowChangeEvent(((ImagesRow)(e.Row)), e.Action));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void OnRowChanging(DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.imagesRowChanging != null)) {
                this.imagesRowChanging(this, new ImagesRowChangeEvent(((ImagesRow)(e.Row)), e.Action));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void OnRowDeleted(DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.imagesRowDeleted != null)) {
                this.imagesRowDeleted(this, new ImagesRowChangeEvent(((ImagesRow)(e.Row)), e.Action));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void OnRowDeleting(DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.imagesRowDeleting != null)) {
                this.imagesRowDeleting(this, new ImagesRowChangeEvent(((ImagesRow)(e.Row)), e.Action));
            }
        }
    }

    public delegate void InfosRowChangeEventHandler(object sender, InfosRowChangeEvent e);

    /// <summary>
    ///Row event argument class
    ///</summary>
    public sealed class CategoriesRowChangeEvent : EventArgs {
        
        private CategoriesRow eventRow;
        
        private DataRowAction eventAction;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public CategoriesRowChangeEvent(CategoriesRow row, DataRowAction action) {
            this.eventRow = row;
            this.eventAction = action;
        }
        
        public CategoriesRow GetCategoryRow() {
            return this.eventRow;
        }
        
        public DataRowAction GetCategoryRowAction() {
            return this.eventAction;
        }
    }
    
    /// <summary>
    ///Row event argument class
    ///</summary>
    public sealed class ImagesRowChangeEvent : EventArgs {
        
        private ImagesRow eventRow;
        
        private DataRowAction eventAction;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ImagesRowChangeEvent(ImagesRow row, DataRowAction action) {
            this.eventRow = row;
            this.eventAction = action;
        }
        
        public ImagesRow GetImageRow() {
            return this.eventRow;
        }
        
        public DataRowAction GetImageRowAction() {
            return this.eventAction;
        }
    }
    
    public delegate void CategoriesRowChangeEventHandler(object sender, CategoriesRowChangeEvent e);
    
    public delegate void ImagesRowChangeEventHandler(object sender, ImagesRowChangeEvent e);
}
