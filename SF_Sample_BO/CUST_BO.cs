/*
 * Maps the Customers table to a business object. It gives the base business layer the table's
 * name, key, column list, column types and lengths, and it exposes each column of the current row
 * as a typed property. The same four columns are listed separately in several places: the column
 * string, the schema array, the field list, the type and length dictionaries, the field enum, the
 * typed properties and the property descriptors. A column added or renamed must change in every
 * one of them. The lookup tables and descriptors are static, so they are built once and shared by
 * all instances, and values are read and written only through CurrentRow, so a row must be loaded
 * and selected first.
 */
using System;
using System.ComponentModel;
using System.Data;
using MicroFour.StrataFrame.Business;
using System.Collections.Generic;

using MicroFour.StrataFrame.Security;
using MicroFour.StrataFrame.UI.Windows.Forms;


namespace SF_Sample_BO
{
	/// <summary>
	/// Represents a collection of Customer objects.
	/// </summary>
	[Serializable()]
	public class CUST_BO : BusinessLayer
	{
	

		/// <summary>
		/// Every constructor calls InitializeComponent; without it the rule and default-value
		/// handlers are never attached.
		/// </summary>
		public CUST_BO()
		{

			InitializeComponent();
			
		}

		/// <summary>
		/// Adding the object to the designer's container lets the container dispose it along with
		/// its other components.
		/// </summary>
		public CUST_BO(System.ComponentModel.IContainer container)
		{
			container.Add(this);

			InitializeComponent();

			
		}

        /// <summary>
        /// A deserialized copy also goes through InitializeComponent, so it gets the same handlers
        /// as a new object.
        /// </summary>
        protected CUST_BO(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
            InitializeComponent();
        }

		/// <summary>
		/// Loads at most the first 1000 customers and moves to the first.
		/// </summary>
		public void FillCustTop1000()
		{
			// Ordering by cust_pk decides which rows count as first: with 1500 customers, the 1000
			// with the lowest keys are loaded. The table name is written here directly rather than
			// taken from TableName, so a rename must change both.
			this.FillDataTable("SELECT " + this.AllFieldNames + " FROM [Customers] ORDER BY [cust_pk] LIMIT 1000");
		}

		/// <summary>
		/// Empty, so it reports no broken rules; a rule would call AddBrokenRule, preferably with a
		/// CUST_BOFieldNames value.
		/// </summary>
		private void CUST_BO_CheckRulesOnCurrentRow(MicroFour.StrataFrame.Business.CheckRulesEventArgs e)
		{
			
		}


		/// <summary>
		/// Empty, so new rows get no customer-specific defaults from this object.
		/// </summary>
		private void CUST_BO_SetDefaultValues()
		{
			
		}
		#region " Component Designer generated code "

		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Owned components are released only on an explicit Dispose (disposing true), not from a
		/// finalizer; the base then releases its own resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Only the two handlers are wired here, and no ParentRelationship is set, unlike OR_BO,
		/// which points its orders at this class.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			
			this.CheckRulesOnCurrentRow += new MicroFour.StrataFrame.Business.BusinessLayer.CheckRulesOnCurrentRowEventHandler(this.CUST_BO_CheckRulesOnCurrentRow);
			this.SetDefaultValues += new MicroFour.StrataFrame.Business.BusinessLayer.SetDefaultValuesEventHandler(this.CUST_BO_SetDefaultValues);
		}

		#endregion
		#region " RequiredFields "
		
		/// <summary>
		/// Browsable(false) hides the property from the property grid, and Hidden keeps the
		/// designer from writing it into generated code; both accessors pass straight through to
		/// the base.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public override RequiredFieldsCollection RequiredFields
		{
			get 
			{
				return base.RequiredFields;
			}
			set
			{
				base.RequiredFields = value;
			}
		}
		#endregion
		
		#region " ParentRelationship "
		
		/// <summary>
		/// Hidden from the designer in the same way as RequiredFields; InitializeComponent in this
		/// class sets no value for it.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public override IBusinessParentRelationship ParentRelationship
		{
			get { return base.ParentRelationship; }
			set { base.ParentRelationship = value; }
		}
		#endregion
		
		/// <summary>
		/// Bracketed column list used to build SELECT statements such as the one in
		/// FillCustTop1000; it must name the same columns as CreateTableSchema and AllFieldsList.
		/// </summary>
		protected override string AllFieldNames {
			get { return "[cust_pk],[cust_LastName],[cust_Address1],[cust_City]"; }
		}
		/// <summary>
		/// Same database name as OR_BO, so customers and orders come from one database.
		/// </summary>
		public override string Database {
			get { return "StrataFrameSample"; }
		}		

		/// <summary>
		/// cust_pk is the only key field, so code that reads just the first entry, [0], gets the
		/// whole key.
		/// </summary>
		public override string[] PrimaryKeyFields {
			get { return _PrimaryKeyFields; }
		}
		private static string[] _PrimaryKeyFields = {"cust_pk"};


		public override string TableName {
			get { return "Customers"; }
		}

		#region " TableSchema "		
		public override string TableSchema {
			get { return "dbo"; }
		}
		#endregion

		#region " CreateTableSchema "
		/// <summary>
		/// The CLR types here must match the casts in the typed properties (int for cust_pk, string
		/// for the rest), or reading a loaded value throws InvalidCastException.
		/// </summary>
		protected override System.Data.DataColumn[] CreateTableSchema()
		{
			System.Data.DataColumn[] dtc = new System.Data.DataColumn[4];		
		    dtc[0] = new DataColumn("cust_pk", typeof(int));
		    dtc[1] = new DataColumn("cust_LastName", typeof(string));
		    dtc[2] = new DataColumn("cust_Address1", typeof(string));
		    dtc[3] = new DataColumn("cust_City", typeof(string));
			return dtc;
		}
		#endregion

		
		#region " AddBrokenRule "
		
		/// <summary>
		/// The enum overload lets rule code name a field without a string literal that could drift
		/// from the column name.
		/// </summary>
		protected void AddBrokenRule(CUST_BOFieldNames Field, string ErrorMessage)
		{
			base.AddBrokenRule(Field, ErrorMessage);
		}
		
		/// <summary>
		/// The name is forwarded as given; nothing here checks that it names one of this table's
		/// columns.
		/// </summary>
		protected void AddBrokenRule(string FieldName, string ErrorMessage)
		{
			base.AddBrokenRule(FieldName, ErrorMessage);
		}
		/// <summary>
		/// Like AddBrokenRule, but it passes a message key instead of the message text.
		/// </summary>
		protected void AddBrokenRuleByKey(CUST_BOFieldNames Field, string ErrorMessageKey)
		{
			base.AddBrokenRuleByKey(Field, ErrorMessageKey);
		}
		
		protected void AddBrokenRuleByKey(string FieldName, string ErrorMessageKey)
		{
			base.AddBrokenRuleByKey(FieldName, ErrorMessageKey);
		}
		
		#endregion
		
		
		/// <summary>
		/// Column names without brackets, in schema order; every caller gets the same static list.
		/// </summary>
		public override List<string> AllFieldsList {
			get { return _AllFieldsList; }
		}
		static private List<string> _AllFieldsList = new List<string>(new string[] {"cust_pk", "cust_LastName", "cust_Address1", "cust_City"});


		/// <summary>
		/// The keys must match AllFieldsList exactly, because a Dictionary lookup with a missing
		/// name throws KeyNotFoundException.
		/// </summary>
		public override Dictionary<string, System.Data.DbType> FieldDbTypes {
            get { return _FieldDbTypes; }
		}
		static private Dictionary<string, System.Data.DbType> _FieldDbTypes = new Dictionary<string,System.Data.DbType>() {{"cust_pk", System.Data.DbType.Int32}, {"cust_LastName", System.Data.DbType.String}, {"cust_Address1", System.Data.DbType.String}, {"cust_City", System.Data.DbType.String}};

		
		
		/// <summary>
		/// Each column maps to its enum value, plus CUSTOM_FIELD, which has no column, no typed
		/// property and no descriptor.
		/// </summary>
		public override BusinessLayerFieldEnumDictionary FieldEnums {
            get { return _FieldEnums; }
		}
		static private BusinessLayerFieldEnumDictionary _FieldEnums = new BusinessLayerFieldEnumDictionary() {{"cust_pk", CUST_BOFieldNames.cust_pk}, {"cust_LastName", CUST_BOFieldNames.cust_LastName}, {"cust_Address1", CUST_BOFieldNames.cust_Address1}, {"cust_City", CUST_BOFieldNames.cust_City}, {"CUSTOM_FIELD", CUST_BOFieldNames.CUSTOM_FIELD}};

		
		/// <summary>
		/// Lengths of the string columns are 50 for the last name and the city and 100 for the
		/// address; the integer key carries 0.
		/// </summary>
		public override Dictionary<string, int> FieldLengths {
			get { return _FieldLengths; }
		}
		static private Dictionary<string, int> _FieldLengths = new Dictionary<string,int>() {{"cust_pk", 0}, {"cust_LastName", 50}, {"cust_Address1", 100}, {"cust_City", 50}};
		
		/// <summary>
		/// Holds the same key set as FieldDbTypes, one native code per column.
		/// </summary>
		public override Dictionary<string, int> FieldNativeDbTypes {
			get { return _FieldNativeDbTypes; }
		}
		static private Dictionary<string, int> _FieldNativeDbTypes = new Dictionary<string,int>() {{"cust_pk", 8}, {"cust_LastName", 12}, {"cust_Address1", 12}, {"cust_City", 12}};

		/// <summary>
		/// Empty, so no column is given a permission key.
		/// </summary>
		public override Dictionary<string, string> FieldPermissionKeys {
            get { return _FieldPermissionKeys; }
		}
		static private Dictionary<string, string> _FieldPermissionKeys = new Dictionary<string,string>() {};

						
		/// <summary>
		/// With no current row, reading or writing throws, and a DBNull value fails the int cast,
		/// so load and select a row before use.
		/// </summary>
		[Description("cust_pk")]
		[Browsable(false)]
		[BusinessFieldDisplayInEditor()]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public int cust_pk { 
            get { return (int)CurrentRow["cust_pk"]; }
            set { CurrentRow["cust_pk"] = value; }
		}
	
		
		/// <summary>
		/// A DBNull last name fails the string cast; check CurrentRow for DBNull before reading a
		/// column that may be null.
		/// </summary>
		[Description("cust_LastName")]
		[Browsable(false)]
		[BusinessFieldDisplayInEditor()]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string cust_LastName { 
            get { return (string)CurrentRow["cust_LastName"]; }
            set { CurrentRow["cust_LastName"] = value; }
		}
	
		
		[Description("cust_Address1")]
		[Browsable(false)]
		[BusinessFieldDisplayInEditor()]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string cust_Address1 { 
            get { return (string)CurrentRow["cust_Address1"]; }
            set { CurrentRow["cust_Address1"] = value; }
		}
	
		
		[Description("cust_City")]
		[Browsable(false)]
		[BusinessFieldDisplayInEditor()]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string cust_City { 
            get { return (string)CurrentRow["cust_City"]; }
            set { CurrentRow["cust_City"] = value; }
		}
	
		
		/// <summary>
		/// The order follows the columns, and CUSTOM_FIELD comes last with no column behind it.
		/// </summary>
		public enum CUST_BOFieldNames
		{
		    cust_pk,
		    cust_LastName,
		    cust_Address1,
		    cust_City,
			CUSTOM_FIELD
		}		
		
		public override Type GetFieldEnumType()
		{
			return (typeof(CUST_BOFieldNames));
		}
		
		
		/// <summary>
		/// Always builds the generic args typed with CUST_BOFieldNames, which the cast in
		/// OnCheckFieldSecurity depends on.
		/// </summary>
		protected override CheckFieldSecurityEventArgsBase CreateNewFieldSecurityEventArgs(Enum Field, string CustomField, string PermissionKey, PermissionInfo Perm)
		{
			return new CheckFieldSecurityEventArgs<CUST_BOFieldNames>(Field, CustomField, PermissionKey, Perm);
		}
		
		public delegate void CheckFieldSecurityEventHandler(object sender, CheckFieldSecurityEventArgs<CUST_BOFieldNames> e);
		
		public event CheckFieldSecurityEventHandler CheckFieldSecurity;
		
		/// <summary>
		/// The event is raised only when a handler is attached; the cast works for args made by
		/// CreateNewFieldSecurityEventArgs and throws InvalidCastException for any other args type.
		/// </summary>
		protected override void OnCheckFieldSecurity(CheckFieldSecurityEventArgsBase e)
		{
			if (CheckFieldSecurity != null)
				CheckFieldSecurity(this, (CheckFieldSecurityEventArgs<CUST_BOFieldNames>) e);
		}
		/// <summary>
		/// Property descriptor for one column; it routes reads and writes through the typed
		/// properties, so binding code sees int and string values rather than raw row objects.
		/// </summary>
		private class FieldDescriptor : FieldPropertyDescriptor<CUST_BOFieldNames>
		{
		    private static Type _ComponentType = typeof(CUST_BO);
		
		    public FieldDescriptor(CUST_BOFieldNames field, Type fieldType) : base(field, fieldType) {}
		    /// <summary>
		    /// The typed property is chosen by the descriptor's Field. A component that is not a
		    /// CUST_BO fails the cast, and CUSTOM_FIELD falls to the default branch and throws
		    /// BusinessLayerException.
		    /// </summary>
		    public override object GetValue(object component)
		    {
		        switch (Field) {
		            case CUST_BOFieldNames.cust_pk:
		                return ((CUST_BO)component).cust_pk;
		            case CUST_BOFieldNames.cust_LastName:
		                return ((CUST_BO)component).cust_LastName;
		            case CUST_BOFieldNames.cust_Address1:
		                return ((CUST_BO)component).cust_Address1;
		            case CUST_BOFieldNames.cust_City:
		                return ((CUST_BO)component).cust_City;
		            default:
		                throw new BusinessLayerException("Field not supported.");
		        }
		    }
		    /// <summary>
		    /// Unboxing needs the exact type: for cust_pk a boxed int works, but a long or the
		    /// string "5" throws InvalidCastException, so callers must convert to PropertyType
		    /// first.
		    /// </summary>
		    public override void SetValue(object component, object value)
		    {
		        switch (Field) {
		            case CUST_BOFieldNames.cust_pk:
		                ((CUST_BO)component).cust_pk = (int)value;
		                break;
		            case CUST_BOFieldNames.cust_LastName:
		                ((CUST_BO)component).cust_LastName = (string)value;
		                break;
		            case CUST_BOFieldNames.cust_Address1:
		                ((CUST_BO)component).cust_Address1 = (string)value;
		                break;
		            case CUST_BOFieldNames.cust_City:
		                ((CUST_BO)component).cust_City = (string)value;
		                break;
		            default:
		                throw new BusinessLayerException("Field not supported.");
		        }
		    }
		    public override Type ComponentType
		    {
		        get { return _ComponentType; }
		    }
		}
		/// <summary>
		/// Returns the old value of a static flag and then sets it, so the first read in the
		/// process gives false and every later read gives true, for all CUST_BO instances together.
		/// </summary>
		protected override bool AreCustomDescriptorsEvaluated {
		    get
		    {
		        bool oldAreCustomDescriptorsEvaluated = _AreCustomDescriptorsEvaluated;
		        _AreCustomDescriptorsEvaluated = true;
		        return oldAreCustomDescriptorsEvaluated;
		    }
		}
		private static bool _AreCustomDescriptorsEvaluated = false;
		protected override PropertyDescriptorDictionary PropertyDescriptors {
		    get { return _PropertyDescriptors; }
		}
		/// <summary>
		/// Capacity 4, one entry per column; the static constructor fills it.
		/// </summary>
		private static PropertyDescriptorDictionary _PropertyDescriptors = new PropertyDescriptorDictionary(4);
		/// <summary>
		/// Runs once before the type is first used, after the static field initializers, so
		/// _PropertyDescriptors already exists; it adds one descriptor per column, keyed by the
		/// unbracketed column name.
		/// </summary>
		static CUST_BO()
		{
		    _PropertyDescriptors.Add("cust_pk", new FieldDescriptor(CUST_BOFieldNames.cust_pk, typeof(int)));
		    _PropertyDescriptors.Add("cust_LastName", new FieldDescriptor(CUST_BOFieldNames.cust_LastName, typeof(string)));
		    _PropertyDescriptors.Add("cust_Address1", new FieldDescriptor(CUST_BOFieldNames.cust_Address1, typeof(string)));
		    _PropertyDescriptors.Add("cust_City", new FieldDescriptor(CUST_BOFieldNames.cust_City, typeof(string)));
		}
	}

}
