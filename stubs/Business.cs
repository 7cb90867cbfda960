// Stand-in for the application framework's business layer, which no registry serves (see README.md).
// Written from this project's callers: a business object keeps its rows in a DataTable and reads and
// writes them through SQLite (Mono.Data.Sqlite) in place of SQL Server.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.Linq;
using System.Runtime.Serialization;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using MicroFour.StrataFrame.Security;
using MicroFour.StrataFrame.UI;
using MicroFour.StrataFrame.UI.Windows.Forms;

namespace MicroFour.StrataFrame.Business
{
    public abstract class BusinessLayer : Component, IInitOnFormLoad
    {
        public delegate void CheckRulesOnCurrentRowEventHandler(CheckRulesEventArgs e);
        public delegate void SetDefaultValuesEventHandler();
        public delegate void NavigatingEventHandler(NavigatingEventArgs e);
        public delegate void NavigatedEventHandler(NavigatedEventArgs e);

        public event CheckRulesOnCurrentRowEventHandler CheckRulesOnCurrentRow;
        public event SetDefaultValuesEventHandler SetDefaultValues;
        public event NavigatingEventHandler Navigating;
        public event NavigatedEventHandler Navigated;
        public event IInitOnFormLoad.ParentFormLoadingEventHandler ParentFormLoading;
        /// <summary>Raised by Edit, New, Save and Undo, so bound controls show the values and editability anew.</summary>
        internal event EventHandler EditingStateChanged;

        private readonly DataTable _table = new DataTable();
        private readonly DataView _view;
        private ContainerControl _parentContainer;
        internal readonly List<string> BrokenRules = new List<string>();

        protected BusinessLayer()
        {
            _table.Columns.AddRange(CreateTableSchema());
            // The view leaves out deleted rows, which stay in the table until Save writes them.
            _view = new DataView(_table);
        }

        protected BusinessLayer(SerializationInfo info, StreamingContext context) : this() { }

        protected abstract string AllFieldNames { get; }
        public abstract string Database { get; }
        public abstract string[] PrimaryKeyFields { get; }
        public abstract string TableName { get; }
        public abstract string TableSchema { get; }
        protected abstract DataColumn[] CreateTableSchema();
        public abstract List<string> AllFieldsList { get; }
        public abstract Dictionary<string, DbType> FieldDbTypes { get; }
        public abstract BusinessLayerFieldEnumDictionary FieldEnums { get; }
        public abstract Dictionary<string, int> FieldLengths { get; }
        public abstract Dictionary<string, int> FieldNativeDbTypes { get; }
        public abstract Dictionary<string, string> FieldPermissionKeys { get; }
        public abstract Type GetFieldEnumType();
        protected abstract CheckFieldSecurityEventArgsBase CreateNewFieldSecurityEventArgs(Enum Field, string CustomField, string PermissionKey, PermissionInfo Perm);
        protected abstract void OnCheckFieldSecurity(CheckFieldSecurityEventArgsBase e);
        protected abstract bool AreCustomDescriptorsEvaluated { get; }
        protected abstract PropertyDescriptorDictionary PropertyDescriptors { get; }

        public virtual RequiredFieldsCollection RequiredFields { get; set; } = new RequiredFieldsCollection();
        public virtual IBusinessParentRelationship ParentRelationship { get; set; }
        public BusinessLayer ParentBusinessObject { get; set; }
        public ISynchronizeInvoke SynchronizingObject { get; set; }

        /// <summary>A StandardForm set here raises ParentFormLoading on this object as it loads.</summary>
        public ContainerControl ParentContainer
        {
            get { return _parentContainer; }
            set
            {
                _parentContainer = value;
                (value as StandardForm)?.InitOnFormLoad.Add(this);
            }
        }

        public int Count => _view.Count;
        internal int CurrentRowIndex { get; private set; } = -1;
        public DataRow CurrentRow => CurrentRowIndex < 0 ? null : _view[CurrentRowIndex].Row;
        /// <summary>True after Edit or New, until Save or Undo.</summary>
        internal bool IsEditing { get; private set; }

        void IInitOnFormLoad.RaiseParentFormLoadingEvent() => ParentFormLoading?.Invoke();

        /// <summary>Moves to the row at index, kept within the rows there are, raising Navigating and Navigated.</summary>
        internal void Navigate(int index)
        {
            Navigating?.Invoke(new NavigatingEventArgs());
            CurrentRowIndex = Count == 0 ? -1 : Math.Max(0, Math.Min(index, Count - 1));
            Navigated?.Invoke(new NavigatedEventArgs());
        }

        /// <summary>Replaces the rows with those the query returns, its values bound as @p0, @p1..., and moves to the first.</summary>
        protected void FillDataTable(string commandText, params object[] values)
        {
            using (DbConnection connection = Connect())
            using (DbCommand command = connection.CreateCommand())
            {
                command.CommandText = commandText;
                for (int i = 0; i < values.Length; i++)
                    command.Parameters.Add(new SqliteParameter("@p" + i, values[i]));
                _table.Clear();
                using (DbDataReader reader = command.ExecuteReader())
                    while (reader.Read())
                    {
                        DataRow row = _table.NewRow();
                        foreach (DataColumn column in _table.Columns)
                        {
                            object value = reader[column.ColumnName];
                            row[column] = value is DBNull || column.DataType == typeof(byte[]) ? value : Convert.ChangeType(value, column.DataType, CultureInfo.InvariantCulture);
                        }
                        _table.Rows.Add(row);
                    }
                _table.AcceptChanges();
            }
            IsEditing = false;
            Navigate(0);
        }

        public void FillByPrimaryKey(int primaryKey)
        {
            FillDataTable("SELECT " + AllFieldNames + " FROM [" + TableName + "] WHERE [" + PrimaryKeyFields[0] + "] = @p0", primaryKey);
        }

        public void FillByParentPrimaryKey(int parentPrimaryKey)
        {
            FillDataTable("SELECT " + AllFieldNames + " FROM [" + TableName + "] WHERE [" + ParentRelationship.ForeignKeyField[0] + "] = @p0", parentPrimaryKey);
        }

        /// <summary>Adds a row holding its column types' defaults, moves to it, then runs SetDefaultValues.</summary>
        public void Add()
        {
            DataRow row = _table.NewRow();
            foreach (DataColumn column in _table.Columns)
                row[column] = column.DataType == typeof(string) ? "" : column.DataType == typeof(byte[]) ? new byte[0] : Activator.CreateInstance(column.DataType);
            _table.Rows.Add(row);
            Navigate(Count - 1);
            SetDefaultValues?.Invoke();
            SetEditing(true);
        }

        public void Edit()
        {
            SetEditing(Count > 0);
        }

        /// <summary>Marks the current row deleted; Save deletes it from the database.</summary>
        public void DeleteCurrentRow()
        {
            CurrentRow?.Delete();
            Navigate(CurrentRowIndex);
        }

        /// <summary>
        /// Checks the rules of each changed row; while none is broken, writes the added, changed and
        /// deleted rows in one transaction and returns true. An added row takes the key the database gives.
        /// </summary>
        public bool Save()
        {
            // This stub's Save returns true or false, whereas StrataFrame's Save returns a
            // SaveUndoResult value such as Success or FailedValidation.
            BrokenRules.Clear();
            int current = CurrentRowIndex;
            for (CurrentRowIndex = 0; CurrentRowIndex < Count; CurrentRowIndex++)
            {
                if (CurrentRow.RowState == DataRowState.Unchanged)
                    continue;
                foreach (string field in RequiredFields)
                    if (Convert.ToString(CurrentRow[field]) == "")
                        AddBrokenRule(field, "A value is required.");
                CheckRulesOnCurrentRow?.Invoke(new CheckRulesEventArgs());
            }
            CurrentRowIndex = current;
            if (BrokenRules.Count > 0)
                return false;

            string key = PrimaryKeyFields[0];
            List<string> fields = AllFieldsList.Where(field => field != key).ToList();
            using (DbConnection connection = Connect())
            using (DbTransaction transaction = connection.BeginTransaction())
            {
                foreach (DataRow row in _table.Rows)
                    using (DbCommand command = connection.CreateCommand())
                    {
                        command.Transaction = transaction;
                        if (row.RowState == DataRowState.Added)
                        {
                            command.CommandText = "INSERT INTO [" + TableName + "] (" + string.Join(", ", fields.Select(field => "[" + field + "]"))
                                + ") VALUES (" + string.Join(", ", fields.Select(field => "@" + field)) + "); SELECT last_insert_rowid();";
                            fields.ForEach(field => AddParameter(command, field, row[field]));
                            row[key] = Convert.ChangeType(command.ExecuteScalar(), _table.Columns[key].DataType);
                        }
                        else if (row.RowState == DataRowState.Modified)
                        {
                            command.CommandText = "UPDATE [" + TableName + "] SET " + string.Join(", ", fields.Select(field => "[" + field + "] = @" + field))
                                + " WHERE [" + key + "] = @" + key;
                            fields.ForEach(field => AddParameter(command, field, row[field]));
                            AddParameter(command, key, row[key, DataRowVersion.Original]);
                            command.ExecuteNonQuery();
                        }
                        else if (row.RowState == DataRowState.Deleted)
                        {
                            command.CommandText = "DELETE FROM [" + TableName + "] WHERE [" + key + "] = @" + key;
                            AddParameter(command, key, row[key, DataRowVersion.Original]);
                            command.ExecuteNonQuery();
                        }
                    }
                transaction.Commit();
            }
            _table.AcceptChanges();
            SetEditing(false);
            return true;
        }

        /// <summary>Puts back the values of the last fill or save.</summary>
        public void Undo()
        {
            _table.RejectChanges();
            Navigate(CurrentRowIndex);
            SetEditing(false);
        }

        /// <summary>Field is the field's name or its enum value.</summary>
        protected void AddBrokenRule(object Field, string ErrorMessage)
        {
            BrokenRules.Add(Field + ": " + ErrorMessage);
        }

        /// <summary>With no message table here, the key itself is the message.</summary>
        protected void AddBrokenRuleByKey(object Field, string ErrorMessageKey)
        {
            AddBrokenRule(Field, ErrorMessageKey);
        }

        /// <summary>The current row's value through the field's property descriptor; null where the row holds none.</summary>
        internal object GetFieldValue(string field)
        {
            return CurrentRow[field] is DBNull ? null : PropertyDescriptors[field].GetValue(this);
        }

        internal void SetFieldValue(string field, string text)
        {
            PropertyDescriptor descriptor = PropertyDescriptors[field];
            descriptor.SetValue(this, Convert.ChangeType(text, descriptor.PropertyType, CultureInfo.CurrentCulture));
        }

        private void SetEditing(bool editing)
        {
            IsEditing = editing;
            EditingStateChanged?.Invoke(this, EventArgs.Empty);
        }

        private void AddParameter(DbCommand command, string field, object value)
        {
            DbParameter parameter = command.CreateParameter();
            parameter.ParameterName = "@" + field;
            parameter.DbType = FieldDbTypes[field];
            parameter.Value = value;
            command.Parameters.Add(parameter);
        }

        /// <summary>Opens the connection string of App.config named as Database.</summary>
        private DbConnection Connect()
        {
            DbConnection connection = new SqliteConnection(ConfigurationManager.ConnectionStrings[Database].ConnectionString);
            connection.Open();
            return connection;
        }
    }

    public interface IBusinessParentRelationship
    {
        string[] ForeignKeyField { get; }
    }

    public class BusinessParentRelationship : IBusinessParentRelationship
    {
        public string[] ForeignKeyField { get; set; }
        public string ParentBusinessObjectType { get; set; }
        public string[] ParentPrimaryKeyField { get; set; }
    }

    /// <summary>Names of the fields that Save refuses to write empty.</summary>
    public class RequiredFieldsCollection : List<string> { }

    public class CheckRulesEventArgs : EventArgs { }

    public class NavigatingEventArgs : EventArgs { }

    public class NavigatedEventArgs : EventArgs { }

    public class BusinessLayerFieldEnumDictionary : Dictionary<string, Enum>
    {
        public BusinessLayerFieldEnumDictionary() { }
        public BusinessLayerFieldEnumDictionary(int capacity) : base(capacity) { }
    }

    public class PropertyDescriptorDictionary : Dictionary<string, PropertyDescriptor>
    {
        public PropertyDescriptorDictionary(int capacity) : base(capacity) { }
    }

    /// <summary>A field's descriptor; the business object's own subclass gets and sets the value.</summary>
    public abstract class FieldPropertyDescriptor<TFieldEnum> : PropertyDescriptor
    {
        private readonly Type _fieldType;

        protected FieldPropertyDescriptor(TFieldEnum field, Type fieldType) : base(field.ToString(), null)
        {
            Field = field;
            _fieldType = fieldType;
        }

        public TFieldEnum Field { get; }
        public override Type PropertyType => _fieldType;
        public override bool IsReadOnly => false;
        public override bool CanResetValue(object component) => false;
        public override void ResetValue(object component) { }
        public override bool ShouldSerializeValue(object component) => false;
    }

    public class CheckFieldSecurityEventArgsBase : EventArgs { }

    public class CheckFieldSecurityEventArgs<TFieldEnum> : CheckFieldSecurityEventArgsBase
    {
        /// <summary>
        /// The arguments are discarded in this stub, so handlers receive no field or permission
        /// data; StrataFrame's event args carry them for the handler to inspect.
        /// </summary>
        public CheckFieldSecurityEventArgs(Enum Field, string CustomField, string PermissionKey, PermissionInfo Perm) { }
    }

    public class BusinessLayerException : Exception
    {
        public BusinessLayerException(string message) : base(message) { }
    }
}

namespace MicroFour.StrataFrame.Security
{
    public class PermissionInfo { }
}
