using System.Data;

public sealed partial class ImageDataSet {

    public sealed partial class InfosDataTable {

        /// <summary>
        /// Accessors for the cached column fields. Each returns null until InitClass or InitVars
        /// has assigned it, so callers must not use them earlier.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal DataColumn idColumn {
            get {
                return this.columnid;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal DataColumn categorynameColumn {
            get {
                return this.columncategoryname;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal DataColumn titleColumn {
            get {
                return this.columntitle;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal DataColumn contentColumn {
            get {
                return this.columncontent;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal DataColumn passwordColumn {
            get {
                return this.columnpassword;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal DataColumn activeColumn {
            get {
                return this.columnactive;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal DataColumn allowsyncColumn {
            get {
                return this.columnallowsync;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal DataColumn editedColumn {
            get {
                return this.columnedited;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal DataColumn ownerColumn {
            get {
                return this.columnowner;
            }
        }

        /// <summary>
        /// Rebinds the cached fields by name to columns already present in Columns. The names must
        /// match those given in InitClass. A missing name leaves its field null, because the string
        /// indexer of the column collection returns null instead of throwing.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.columnid = base.Columns["id"];
            this.columncategoryname = base.Columns["categoryname"];
            this.columntitle = base.Columns["title"];
            this.columncontent = base.Columns["content"];
            this.columnpassword = base.Columns["password"];
            this.columnactive = base.Columns["active"];
            this.columnallowsync = base.Columns["allowsync"];
            this.columnedited = base.Columns["edited"];
            this.columnowner = base.Columns["owner"];
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            // Columns are added in this order, which fixes their ordinals: id is 0 and owner is 8.
            // Code that reads rows by index depends on this order.
            this.columnid = new DataColumn("id", typeof(int), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnid);
            this.columncategoryname = new DataColumn("categoryname", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columncategoryname);
            this.columntitle = new DataColumn("title", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columntitle);
            this.columncontent = new DataColumn("content", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columncontent);
            this.columnpassword = new DataColumn("password", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnpassword);
            // The three bool columns keep the default AllowDBNull of true. A row can therefore
            // hold DBNull instead of true or false, and readers must allow for it.
            this.columnactive = new DataColumn("active", typeof(bool), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnactive);
            this.columnallowsync = new DataColumn("allowsync", typeof(bool), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnallowsync);
            this.columnedited = new DataColumn("edited", typeof(bool), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnedited);
            this.columnowner = new DataColumn("owner", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnowner);
            // The true argument makes Constraint1 the primary key on id. Adding a row with an id
            // already present, or changing a row to such an id, throws ConstraintException.
            this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                            this.columnid}, true));
            // Only id rejects DBNull; every other column of this table accepts it.
            this.columnid.AllowDBNull = false;
            this.columnid.Unique = true;
        }
    }

    public sealed partial class CategoriesDataTable {

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal DataColumn categorynameColumn {
            get {
                return this.columncategoryname;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal DataColumn activeColumn {
            get {
                return this.columnactive;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal DataColumn ownerColumn {
            get {
                return this.columnowner;
            }
        }

        /// <summary>
        /// Same by-name rebinding as in InfosDataTable; the three names must match those in
        /// InitClass below.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.columncategoryname = base.Columns["categoryname"];
            this.columnactive = base.Columns["active"];
            this.columnowner = base.Columns["owner"];
        }

        /// <summary>
        /// No key or constraint is added here. This table therefore accepts duplicate category
        /// names and null in every column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.columncategoryname = new DataColumn("categoryname", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columncategoryname);
            this.columnactive = new DataColumn("active", typeof(bool), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnactive);
            this.columnowner = new DataColumn("owner", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnowner);
        }
    }

    public sealed partial class ImagesDataTable {

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal DataColumn infoidColumn {
            get {
                return this.columninfoid;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal DataColumn filepathColumn {
            get {
                return this.columnfilepath;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal DataColumn onlineColumn {
            get {
                return this.columnonline;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal DataColumn imageidColumn {
            get {
                return this.columnimageid;
            }
        }

        /// <summary>
        /// Same by-name rebinding; the four names must match those in InitClass below.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.columninfoid = base.Columns["infoid"];
            this.columnfilepath = base.Columns["filepath"];
            this.columnonline = base.Columns["online"];
            this.columnimageid = base.Columns["imageid"];
        }

        /// <summary>
        /// InitClass adds no constraint here. Both infoid and imageid accept duplicates and DBNull,
        /// and nothing in this table checks that an infoid exists in InfosDataTable.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.columninfoid = new DataColumn("infoid", typeof(int), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columninfoid);
            this.columnfilepath = new DataColumn("filepath", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnfilepath);
            this.columnonline = new DataColumn("online", typeof(bool), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnonline);
            this.columnimageid = new DataColumn("imageid", typeof(int), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnimageid);
        }
    }
}
