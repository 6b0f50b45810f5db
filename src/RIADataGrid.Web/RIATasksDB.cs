/*
 * LINQ to SQL mapping for a database named RIATasks: the data context exposes one table, and
 * RIAComment maps a row of dbo.RIAComments to three columns. Each column setter does nothing when
 * the new value equals the old one. Otherwise it raises PropertyChanging before the field is
 * written and PropertyChanged after it, which is how a DataContext notices edits that
 * SubmitChanges later writes back. Errors has no column mapping and only carries messages back to
 * callers.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.ComponentModel;

namespace RIADataGrid.Web
{
    [global::System.Data.Linq.Mapping.DatabaseAttribute(Name="RIATasks")]
    public class RIATasksDBDataContext : System.Data.Linq.DataContext
    {
        /// <summary>
        /// One static AttributeMappingSource serves every context built by the first three
        /// constructors, so the mapping read from the attributes is shared rather than rebuilt per
        /// instance.
        /// </summary>
        private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
        /// <summary>
        /// Reads the connection string named RIATasksConnectionString from configuration, and
        /// throws when that entry is absent.
        /// </summary>
        public RIATasksDBDataContext() : 
                base(global::System.Configuration.ConfigurationManager.ConnectionStrings["RIATasksConnectionString"].ConnectionString, mappingSource)
        {
        }

        public RIATasksDBDataContext(string connection) :
                base(connection, mappingSource)
        {
        }

        public RIATasksDBDataContext(System.Data.IDbConnection connection) :
                base(connection, mappingSource)
        {
        }

        /// <summary>
        /// The mappingSource parameter hides the static field of the same name, so the caller's
        /// source reaches the base constructor instead of the shared one.
        /// </summary>
        public RIATasksDBDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) :
                base(connection, mappingSource)
        {
        }

        public RIATasksDBDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) :
                base(connection, mappingSource)
        {
        }

        /// <summary>
        /// Each get asks the context for its table of RIAComment, so queries built on it run
        /// against dbo.RIAComments when enumerated.
        /// </summary>
        public System.Data.Linq.Table<RIAComment> RIAComments
        {
            get
            {
                return this.GetTable<RIAComment>();
            }
        }
    }

    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RIAComments")]
    public class RIAComment : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// A single args instance with an empty property name is reused for every PropertyChanging
        /// event, so it never says which property is about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _CommentID;

        private string _Comment;

        private System.DateTime _CommentUpdateDate;

        /// <summary>
        /// With no Column attribute this list is ignored by the database mapping, but as a public
        /// field it still travels with the object to service callers.
        /// </summary>
        public List<string> Errors = new List<string>();

        public RIAComment()
        {
        }

        /// <summary>
        /// The identity is generated by the database, and AutoSync.OnInsert copies the new value
        /// back into _CommentID after SubmitChanges inserts a row.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CommentID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int CommentID
        {
            get
            {
                return this._CommentID;
            }
            set
            {
                // Assigning an equal value raises no events, so the entity is not marked as
                // changed.
                if ((this._CommentID != value))
                {
                    // Raised before the write so a tracking context can capture the entity while
                    // the old value is still in place.
                    this.SendPropertyChanging();
                    this._CommentID = value;
                    this.SendPropertyChanged("CommentID");
                }
            }
        }

        /// <summary>
        /// NVarChar(MAX) NOT NULL with CanBeNull=false means a null Comment cannot be stored.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
        public string Comment
        {
            get
            {
                return this._Comment;
            }
            set
            {
                if ((this._Comment != value))
                {
                    this.SendPropertyChanging();
                    this._Comment = value;
                    this.SendPropertyChanged("Comment");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CommentUpdateDate", DbType="DateTime NOT NULL")]
        public System.DateTime CommentUpdateDate
        {
            get
            {
                return this._CommentUpdateDate;
            }
            set
            {
                if ((this._CommentUpdateDate != value))
                {
                    this.SendPropertyChanging();
                    this._CommentUpdateDate = value;
                    this.SendPropertyChanged("CommentUpdateDate");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                // Unlike the changing event, each changed event gets new args naming the property,
                // e.g. "Comment".
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
