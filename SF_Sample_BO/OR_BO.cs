/*
 * Maps the Orders table to a business object in the same way as CUST_BO. It supplies the table
 * name, key, column list, types and lengths, exposes the current row through typed properties, and
 * provides property descriptors for binding. InitializeComponent also declares CUST_BO as the
 * parent type and pairs or_cust_pk with cust_pk. The four order columns are repeated in the column
 * string, schema array, field list, dictionaries, enum, properties and descriptors, and all of
 * these must change together. The lookup tables and descriptors are static and built once for the
 * type.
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
	/// Represents a collection of Order objects; each order belongs to a customer through or_cust_pk.
	/// </summary>
	[Serializable()]
	public class OR_BO : BusinessLayer
	{
	

		/// <summary>
		/// Every constructor calls InitializeComponent, which here also sets the parent
		/// relationship; a constructor that skipped it would leave ParentRelationship unset.
		/// </summary>
		public OR_BO()
		{

			InitializeComponent();
			
		}

		/// <summary>
		/// Adding the object to the designer's container lets the container dispose it with the
		/// other components.
		/// </summary>
		public OR_BO(System.ComponentModel.IContainer container)
		{
			container.Add(this);

			InitializeComponent();

			
		}

        /// <summary>
        /// A deserialized order object gets its handlers and parent relationship back through
        /// InitializeComponent.
        /// </summary>
        protected OR_BO(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
            InitializeComponent();
        }

		/// <summary>
		/// Empty, so it reports no broken rules for an order.
		/// </summary>
		private void OR_BO_CheckRulesOnCurrentRow(MicroFour.StrataFrame.Business.CheckRulesEventArgs e)
		{
			
		}


		/// <summary>
		/// Empty, so a new order gets no default customer key, PO number or creation date from this
		/// object.
		/// </summary>
		private void OR_BO_SetDefaultValues()
		{
			
		}
		#region " Component Designer generated code "

		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Owned components are disposed only on an explicit Dispose, then the base cleans up.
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
		/// The parent link is set up here. ForeignKeyField and ParentPrimaryKeyField pair by
		/// position, so or_cust_pk matches cust_pk. The parent type is given as a string, so
		/// renaming or moving CUST_BO means updating "SF_Sample_BO.CUST_BO" as well.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			this.ParentRelationship = new MicroFour.StrataFrame.Business.BusinessParentRelationship() { ForeignKeyField = new string[] { "or_cust_pk" }, ParentBusinessObjectType = "SF_Sample_BO.CUST_BO", ParentPrimaryKeyField = new string[] { "cust_pk" } };
			this.CheckRulesOnCurrentRow += new MicroFour.StrataFrame.Business.BusinessLayer.CheckRulesOnCurrentRowEventHandler(this.OR_BO_CheckRulesOnCurrentRow);
			this.SetDefaultValues += new MicroFour.StrataFrame.Business.BusinessLayer.SetDefaultValuesEventHandler(this.OR_BO_SetDefaultValues);
		}

		#endregion
		#region " RequiredFields "
		
		/// <summary>
		/// Passes through to the base; hidden from the property grid and from designer-generated
		/// code.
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
		/// Hidden from the designer so that the relationship built in InitializeComponent is the
		/// only place it is set.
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
		/// Bracketed column list for SELECT statements, in the same order as CreateTableSchema and
		/// AllFieldsList.
		/// </summary>
		protected override string AllFieldNames {
			get { return "[or_pk],[or_cust_pk],[or_ponumber],[or_Created]"; }
		}
		/// <summary>
		/// Same database as CUST_BO, so an order and its customer are read from one source.
		/// </summary>
		public override string Database {
			get { return "StrataFrameSample"; }
		}		

		/// <summary>
		/// or_pk is the single key field, so code that reads only entry [0] gets the whole key.
		/// </summary>
		public override string[] PrimaryKeyFields {
			get { return _PrimaryKeyFields; }
		}
		private static string[] _PrimaryKeyFields = {"or_pk"};


		public override string TableName {
			get { return "Orders"; }
		}

		#region " TableSchema "		
		public override string TableSchema {
			get { return "dbo"; }
		}
		#endregion

		#region " CreateTableSchema "
		/// <summary>
		/// or_cust_pk is an int like the parent's cust_pk, so the two keys can be compared
		/// directly, and or_Created must hold a DateTime to satisfy its property's cast.
		/// </summary>
		protected override System.Data.DataColumn[] CreateTableSchema()
		{
			System.Data.DataColumn[] dtc = new System.Data.DataColumn[4];		
		    dtc[0] = new DataColumn("or_pk", typeof(int));
		    dtc[1] = new DataColumn("or_cust_pk", typeof(int));
		    dtc[2] = new DataColumn("or_ponumber", typeof(string));
		    dtc[3] = new DataColumn("or_Created", typeof(System.DateTime));
			return dtc;
		}
		#endregion

		
		#region " AddBrokenRule "
		
		/// <summary>
		/// The enum overload keeps rule code tied to OR_BOFieldNames instead of string literals.
		/// </summary>
		protected void AddBrokenRule(OR_BOFieldNames Field, string ErrorMessage)
		{
			base.AddBrokenRule(Field, ErrorMessage);
		}
		
		/// <summary>
		/// The name is forwarded unchecked against this table's columns.
		/// </summary>
		protected void AddBrokenRule(string FieldName, string ErrorMessage)
		{
			base.AddBrokenRule(FieldName, ErrorMessage);
		}
		/// <summary>
		/// Passes a message key rather than the message text.
		/// </summary>
		protected void AddBrokenRuleByKey(OR_BOFieldNames Field, string ErrorMessageKey)
		{
			base.AddBrokenRuleByKey(Field, ErrorMessageKey);
		}
		
		protected void AddBrokenRuleByKey(string FieldName, string ErrorMessageKey)
		{
			base.AddBrokenRuleByKey(FieldName, ErrorMessageKey);
		}
		
		#endregion
		
		
		/// <summary>
		/// Unbracketed column names in schema order, shared by all instances.
		/// </summary>
		public override List<string> AllFieldsList {
			get { return _AllFieldsList; }
		}
		static private List<string> _AllFieldsList = new List<string>(new string[] {"or_pk", "or_cust_pk", "or_ponumber", "or_Created"});


		/// <summary>
		/// or_Created is the only DateTime column; a key missing here makes lookups throw
		/// KeyNotFoundException.
		/// </summary>
		public override Dictionary<string, System.Data.DbType> FieldDbTypes {
            get { return _FieldDbTypes; }
		}
		static private Dictionary<string, System.Data.DbType> _FieldDbTypes = new Dictionary<string,System.Data.DbType>() {{"or_pk", System.Data.DbType.Int32}, {"or_cust_pk", System.Data.DbType.Int32}, {"or_ponumber", System.Data.DbType.String}, {"or_Created", System.Data.DbType.DateTime}};

		
		
		/// <summary>
		/// CUSTOM_FIELD is mapped here but has no column, property or descriptor.
		/// </summary>
		public override BusinessLayerFieldEnumDictionary FieldEnums {
            get { return _FieldEnums; }
		}
		static private BusinessLayerFieldEnumDictionary _FieldEnums = new BusinessLayerFieldEnumDictionary() {{"or_pk", OR_BOFieldNames.or_pk}, {"or_cust_pk", OR_BOFieldNames.or_cust_pk}, {"or_ponumber", OR_BOFieldNames.or_ponumber}, {"or_Created", OR_BOFieldNames.or_Created}, {"CUSTOM_FIELD", OR_BOFieldNames.CUSTOM_FIELD}};

		
		/// <summary>
		/// Only or_ponumber has a length, 50; the three non-string columns carry 0.
		/// </summary>
		public override Dictionary<string, int> FieldLengths {
			get { return _FieldLengths; }
		}
		static private Dictionary<string, int> _FieldLengths = new Dictionary<string,int>() {{"or_pk", 0}, {"or_cust_pk", 0}, {"or_ponumber", 50}, {"or_Created", 0}};
		
		/// <summary>
		/// Uses the same key set as FieldDbTypes, with one native code per column.
		/// </summary>
		public override Dictionary<string, int> FieldNativeDbTypes {
			get { return _FieldNativeDbTypes; }
		}
		static private Dictionary<string, int> _FieldNativeDbTypes = new Dictionary<string,int>() {{"or_pk", 8}, {"or_cust_pk", 8}, {"or_ponumber", 12}, {"or_Created", 4}};

		/// <summary>
		/// Empty, so no order column is given a permission key.
		/// </summary>
		public override Dictionary<string, string> FieldPermissionKeys {
            get { return _FieldPermissionKeys; }
		}
		static private Dictionary<string, string> _FieldPermissionKeys = new Dictionary<string,string>() {};

						
		/// <summary>
		/// Throws when there is no current row or the key is DBNull.
		/// </summary>
		[Description("or_pk")]
		[Browsable(false)]
		[BusinessFieldDisplayInEditor()]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public int or_pk { 
            get { return (int)CurrentRow["or_pk"]; }
            set { CurrentRow["or_pk"] = value; }
		}
	
		
		/// <summary>
		/// The customer key of this order, compared against cust_pk of the parent; nothing in this
		/// class checks that the customer exists.
		/// </summary>
		[Description("or_cust_pk")]
		[Browsable(false)]
		[BusinessFieldDisplayInEditor()]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public int or_cust_pk { 
            get { return (int)CurrentRow["or_cust_pk"]; }
            set { CurrentRow["or_cust_pk"] = value; }
		}
	
		
		/// <summary>
		/// A DBNull PO number fails the string cast, so nullable values should be checked through
		/// CurrentRow first.
		/// </summary>
		[Description("or_ponumber")]
		[Browsable(false)]
		[BusinessFieldDisplayInEditor()]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string or_ponumber { 
            get { return (string)CurrentRow["or_ponumber"]; }
            set { CurrentRow["or_ponumber"] = value; }
		}
	
		
		/// <summary>
		/// Unboxing to DateTime fails on DBNull, so an order without a date cannot be read through
		/// this property.
		/// </summary>
		[Description("or_Created")]
		[Browsable(false)]
		[BusinessFieldDisplayInEditor()]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public System.DateTime or_Created { 
            get { return (System.DateTime)CurrentRow["or_Created"]; }
            set { CurrentRow["or_Created"] = value; }
		}
	
		
		/// <summary>
		/// The order follows the columns, and CUSTOM_FIELD comes last with no column.
		/// </summary>
		public enum OR_BOFieldNames
		{
		    or_pk,
		    or_cust_pk,
		    or_ponumber,
		    or_Created,
			CUSTOM_FIELD
		}		
		
		public override Type GetFieldEnumType()
		{
			return (typeof(OR_BOFieldNames));
		}
		
		
		/// <summary>
		/// Always builds args typed with OR_BOFieldNames, which the cast in OnCheckFieldSecurity
		/// depends on.
		/// </summary>
		protected override CheckFieldSecurityEventArgsBase CreateNewFieldSecurityEventArgs(Enum Field, string CustomField, string PermissionKey, PermissionInfo Perm)
		{
			return new CheckFieldSecurityEventArgs<OR_BOFieldNames>(Field, CustomField, PermissionKey, Perm);
		}
		
		public delegate void CheckFieldSecurityEventHandler(object sender, CheckFieldSecurityEventArgs<OR_BOFieldNames> e);
		
		public event CheckFieldSecurityEventHandler CheckFieldSecurity;
		
		/// <summary>
		/// The event is raised only when a handler is attached; args of any other type throw
		/// InvalidCastException at the cast.
		/// </summary>
		protected override void OnCheckFieldSecurity(CheckFieldSecurityEventArgsBase e)
		{
			if (CheckFieldSecurity != null)
				CheckFieldSecurity(this, (CheckFieldSecurityEventArgs<OR_BOFieldNames>) e);
		}
		/// <summary>
		/// Descriptor for one order column; it reads and writes through the typed properties.
		/// </summary>
		private class FieldDescriptor : FieldPropertyDescriptor<OR_BOFieldNames>
		{
		    private static Type _ComponentType = typeof(OR_BO);
		
		    public FieldDescriptor(OR_BOFieldNames field, Type fieldType) : base(field, fieldType) {}
		    /// <summary>
		    /// Returns the typed value boxed, for example a DateTime for or_Created; a component
		    /// that is not an OR_BO fails the cast, and CUSTOM_FIELD reaches the default branch and
		    /// throws BusinessLayerException.
		    /// </summary>
		    public override object GetValue(object component)
		    {
		        switch (Field) {
		            case OR_BOFieldNames.or_pk:
		                return ((OR_BO)component).or_pk;
		            case OR_BOFieldNames.or_cust_pk:
		                return ((OR_BO)component).or_cust_pk;
		            case OR_BOFieldNames.or_ponumber:
		                return ((OR_BO)component).or_ponumber;
		            case OR_BOFieldNames.or_Created:
		                return ((OR_BO)component).or_Created;
		            default:
		                throw new BusinessLayerException("Field not supported.");
		        }
		    }
		    /// <summary>
		    /// Each branch unboxes to the exact property type. For or_Created only a boxed DateTime
		    /// works, and a string holding a date throws InvalidCastException, so callers must
		    /// convert to PropertyType first.
		    /// </summary>
		    public override void SetValue(object component, object value)
		    {
		        switch (Field) {
		            case OR_BOFieldNames.or_pk:
		                ((OR_BO)component).or_pk = (int)value;
		                break;
		            case OR_BOFieldNames.or_cust_pk:
		                ((OR_BO)component).or_cust_pk = (int)value;
		                break;
		            case OR_BOFieldNames.or_ponumber:
		                ((OR_BO)component).or_ponumber = (string)value;
		                break;
		            case OR_BOFieldNames.or_Created:
		                ((OR_BO)component).or_Created = (System.DateTime)value;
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
		/// The first read in the process returns false and every later read returns true, for all
		/// OR_BO instances, because the flag is static.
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
		/// Capacity 4, one entry per order column; filled by the static constructor.
		/// </summary>
		private static PropertyDescriptorDictionary _PropertyDescriptors = new PropertyDescriptorDictionary(4);
		/// <summary>
		/// Runs once before first use, after the field initializers have created the dictionary; it
		/// adds one descriptor per column, keyed by column name.
		/// </summary>
		static OR_BO()
		{
		    _PropertyDescriptors.Add("or_pk", new FieldDescriptor(OR_BOFieldNames.or_pk, typeof(int)));
		    _PropertyDescriptors.Add("or_cust_pk", new FieldDescriptor(OR_BOFieldNames.or_cust_pk, typeof(int)));
		    _PropertyDescriptors.Add("or_ponumber", new FieldDescriptor(OR_BOFieldNames.or_ponumber, typeof(string)));
		    _PropertyDescriptors.Add("or_Created", new FieldDescriptor(OR_BOFieldNames.or_Created, typeof(System.DateTime)));
		}
	}

}
