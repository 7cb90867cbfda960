/*
 * Business object for the dbo.Products table in the StrataFrameSample database, built on
 * StrataFrame's BusinessLayer. Static tables describe the nine columns: their names, DbTypes,
 * lengths, native type codes and enum values. CreateTableSchema builds matching DataColumns, so
 * all of these must stay aligned by column name. Typed properties read and write the current row
 * by column name, and a nested FieldDescriptor routes property-descriptor get and set calls
 * through those properties; one descriptor per column is registered once in the static
 * constructor. Every constructor calls InitializeComponent, which hooks the rule-check and
 * default-value handlers to the base events.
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
	/// Together with the protected serialization constructor, this attribute lets instances be
	/// serialized; the only instance field declared here is the designer components container.
	/// </summary>
	[Serializable()]
	public class PROD_BO : BusinessLayer
	{
	

		/// <summary>
		/// Creates the components container and attaches the rule and default handlers through
		/// InitializeComponent.
		/// </summary>
		public PROD_BO()
		{

			InitializeComponent();
			
		}

		/// <summary>
		/// Adding itself to the container first means the container disposes this object when the
		/// container is disposed; the handlers are then attached as in the default constructor.
		/// </summary>
		public PROD_BO(System.ComponentModel.IContainer container)
		{
			///
			/// Required for Windows.Forms Class Composition Designer support
			///
			container.Add(this);

			InitializeComponent();

			
		}

        /// <summary>
        /// The base restores serialized state, then InitializeComponent runs as in the other
        /// constructors so the deserialized instance has its container and attached handlers.
        /// </summary>
        protected PROD_BO(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
            InitializeComponent();
        }

		/// <summary>
		/// Attached to CheckRulesOnCurrentRow in InitializeComponent; the body is empty, so no rule
		/// is broken here. Validation belongs in this body and reports problems through the
		/// AddBrokenRule overloads below.
		/// </summary>
		private void PROD_BO_CheckRulesOnCurrentRow(MicroFour.StrataFrame.Business.CheckRulesEventArgs e)
		{
			//This method is called for each row to check the rules
			
		}


		/// <summary>
		/// Attached to SetDefaultValues in InitializeComponent; the body is empty, so no field
		/// receives a default value here.
		/// </summary>
		private void PROD_BO_SetDefaultValues()
		{
			//Here you want to set Default values 
			
		}
		#region " Component Designer generated code "

		//Required by the Windows.Forms Component Designer
		private System.ComponentModel.IContainer components = null;

		//NOTE: The following procedure is required by the Windows.Forms Component Designer
		//It can be modified using the Windows.Forms Component Designer.  
		//Do not modify it using the code editor.

		protected override void Dispose(bool disposing)
		{
			// Disposes the container only on an explicit Dispose call and only if
			// InitializeComponent has created it; the base is disposed either way.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Each constructor shown calls this once, so each instance subscribes each handler once.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			
			this.CheckRulesOnCurrentRow += new MicroFour.StrataFrame.Business.BusinessLayer.CheckRulesOnCurrentRowEventHandler(this.PROD_BO_CheckRulesOnCurrentRow);
			this.SetDefaultValues += new MicroFour.StrataFrame.Business.BusinessLayer.SetDefaultValuesEventHandler(this.PROD_BO_SetDefaultValues);
		}

		#endregion
		
		#region " RequiredFields "
		
		/// <summary>
		/// Only forwards to the base; the attributes hide the property from the property grid and
		/// keep the designer from writing it into generated code.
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
		/// Same pattern as RequiredFields: a pass-through to the base that the designer neither
		/// shows nor serializes.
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
		/// Bracketed, comma-separated column list; it must name the same nine columns as
		/// _AllFieldsList and CreateTableSchema.
		/// </summary>
		protected override string AllFieldNames {
            get { return "[prod_pk],[prod_SKU],[prod_Name],[prod_Desc],[prod_Price],[prod_Image],[prod_IsActive],[prod_Created],[prod_Version]"; }
		}
		public override string Database {
			get { return "StrataFrameSample"; }
		}		

		/// <summary>
		/// Every instance gets the same static array, whose single key column is prod_pk.
		/// </summary>
		public override string[] PrimaryKeyFields {
			get { return _PrimaryKeyFields; }
		}
		private static string[] _PrimaryKeyFields = {"prod_pk"};


		public override string TableName {
			get { return "Products"; }
		}

		#region " TableSchema "		
		public override string TableSchema {
			get { return "dbo"; }
		}
		#endregion

		#region " CreateTableSchema "
		/// <summary>
		/// Columns are built in the same order as AllFieldNames. Each .NET type must match the cast
		/// in the matching typed property; for example, prod_Price is decimal here and is read as
		/// (decimal)CurrentRow["prod_Price"].
		/// </summary>
		protected override System.Data.DataColumn[] CreateTableSchema()
		{
			System.Data.DataColumn[] dtc = new System.Data.DataColumn[9];		
		    dtc[0] = new DataColumn("prod_pk", typeof(int));
		    dtc[1] = new DataColumn("prod_SKU", typeof(string));
		    dtc[2] = new DataColumn("prod_Name", typeof(string));
		    dtc[3] = new DataColumn("prod_Desc", typeof(string));
		    dtc[4] = new DataColumn("prod_Price", typeof(decimal));
		    dtc[5] = new DataColumn("prod_Image", typeof(byte[]));
		    dtc[6] = new DataColumn("prod_IsActive", typeof(bool));
		    dtc[7] = new DataColumn("prod_Created", typeof(System.DateTime));
		    dtc[8] = new DataColumn("prod_Version", typeof(int));
			return dtc;
		}
		#endregion

		
		#region " AddBrokenRule "
		
		/// <summary>
		/// Overload that lets rule code name a field by enum value instead of a string; it forwards
		/// unchanged to the base.
		/// </summary>
		protected void AddBrokenRule(PROD_BOFieldNames Field, string ErrorMessage)
		{
			//Associate an error with a Field
			base.AddBrokenRule(Field, ErrorMessage);
		}
		
		protected void AddBrokenRule(string FieldName, string ErrorMessage)
		{
			//Associate an error with a Field
			base.AddBrokenRule(FieldName, ErrorMessage);
		}
		/// <summary>
		/// Enum overload of the keyed variant; it forwards the field and key unchanged to the base.
		/// </summary>
		protected void AddBrokenRuleByKey(PROD_BOFieldNames Field, string ErrorMessageKey)
		{
			//Associate an error, supplying ErrorMessageKey, which is a key in the StrataFrameMessage table
			base.AddBrokenRuleByKey(Field, ErrorMessageKey);
		}
		
		protected void AddBrokenRuleByKey(string FieldName, string ErrorMessageKey)
		{
			//Associate an error, supplying ErrorMessageKey, which is a key in the StrataFrameMessage table
			base.AddBrokenRuleByKey(FieldName, ErrorMessageKey);
		}
		
		#endregion
		
		
		/// <summary>
		/// A single static list shared by all instances, in the same order as CreateTableSchema.
		/// </summary>
		public override List<string> AllFieldsList {
			get { return _AllFieldsList; }
		}
		static private List<string> _AllFieldsList = new List<string>(new string[] {"prod_pk", "prod_SKU", "prod_Name", "prod_Desc", "prod_Price", "prod_Image", "prod_IsActive", "prod_Created", "prod_Version"});


		public override Dictionary<string, System.Data.DbType> FieldDbTypes {
            get { return _FieldDbTypes; }
		}
		/// <summary>
		/// prod_SKU is AnsiString, a non-Unicode string type, while prod_Name and prod_Desc are
		/// String, a Unicode string type; prod_Price uses Currency, not Decimal.
		/// </summary>
		static private Dictionary<string, System.Data.DbType> _FieldDbTypes = new Dictionary<string,System.Data.DbType>() {{"prod_pk", System.Data.DbType.Int32}, {"prod_SKU", System.Data.DbType.AnsiString}, {"prod_Name", System.Data.DbType.String}, {"prod_Desc", System.Data.DbType.String}, {"prod_Price", System.Data.DbType.Currency}, {"prod_Image", System.Data.DbType.Binary}, {"prod_IsActive", System.Data.DbType.Boolean}, {"prod_Created", System.Data.DbType.DateTime}, {"prod_Version", System.Data.DbType.Int32}};

		
		
		public override BusinessLayerFieldEnumDictionary FieldEnums {
            get { return _FieldEnums; }
		}
		/// <summary>
		/// Maps column names to enum values, plus CUSTOM_FIELD, which has no column, schema entry,
		/// typed property or property descriptor.
		/// </summary>
		static private BusinessLayerFieldEnumDictionary _FieldEnums = new BusinessLayerFieldEnumDictionary() {{"prod_pk", PROD_BOFieldNames.prod_pk}, {"prod_SKU", PROD_BOFieldNames.prod_SKU}, {"prod_Name", PROD_BOFieldNames.prod_Name}, {"prod_Desc", PROD_BOFieldNames.prod_Desc}, {"prod_Price", PROD_BOFieldNames.prod_Price}, {"prod_Image", PROD_BOFieldNames.prod_Image}, {"prod_IsActive", PROD_BOFieldNames.prod_IsActive}, {"prod_Created", PROD_BOFieldNames.prod_Created}, {"prod_Version", PROD_BOFieldNames.prod_Version}, {"CUSTOM_FIELD", PROD_BOFieldNames.CUSTOM_FIELD}};

		
		public override Dictionary<string, int> FieldLengths {
			get { return _FieldLengths; }
		}
		/// <summary>
		/// The text columns carry their widths (prod_SKU 20, prod_Name 100, prod_Desc 1000);
		/// prod_Image is -1 and all other columns are 0.
		/// </summary>
		static private Dictionary<string, int> _FieldLengths = new Dictionary<string,int>() {{"prod_pk", 0}, {"prod_SKU", 20}, {"prod_Name", 100}, {"prod_Desc", 1000}, {"prod_Price", 0}, {"prod_Image", -1}, {"prod_IsActive", 0}, {"prod_Created", 0}, {"prod_Version", 0}};
		
		public override Dictionary<string, int> FieldNativeDbTypes {
			get { return _FieldNativeDbTypes; }
		}
		/// <summary>
		/// Integer type codes per column; columns that share a DbType here also share a code, as
		/// prod_pk and prod_Version do, and prod_Name and prod_Desc.
		/// </summary>
		static private Dictionary<string, int> _FieldNativeDbTypes = new Dictionary<string,int>() {{"prod_pk", 8}, {"prod_SKU", 22}, {"prod_Name", 12}, {"prod_Desc", 12}, {"prod_Price", 9}, {"prod_Image", 21}, {"prod_IsActive", 2}, {"prod_Created", 4}, {"prod_Version", 8}};

		public override Dictionary<string, string> FieldPermissionKeys {
            get { return _FieldPermissionKeys; }
		}
		/// <summary>
		/// Empty, so no field has a permission key.
		/// </summary>
		static private Dictionary<string, string> _FieldPermissionKeys = new Dictionary<string,string>() {};

						
		[Description("prod_pk")]
		[Browsable(false)]
		[BusinessFieldDisplayInEditor()]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public int prod_pk { 
            // An unboxing cast: a DBNull in the column throws InvalidCastException rather than
            // yielding 0, and the same holds for every typed getter below.
            get { return (int)CurrentRow["prod_pk"]; }
            // Writes the value into the current row under the column name; the other setters do
            // the same for their columns.
            set { CurrentRow["prod_pk"] = value; }
		}
	
		
		[Description("prod_SKU")]
		[Browsable(false)]
		[BusinessFieldDisplayInEditor()]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string prod_SKU { 
            // Because (string) also fails on DBNull, a null SKU in the row throws instead of
            // returning null.
            get { return (string)CurrentRow["prod_SKU"]; }
            set { CurrentRow["prod_SKU"] = value; }
		}
	
		
		[Description("prod_Name")]
		[Browsable(false)]
		[BusinessFieldDisplayInEditor()]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string prod_Name { 
            get { return (string)CurrentRow["prod_Name"]; }
            set { CurrentRow["prod_Name"] = value; }
		}
	
		
		[Description("prod_Desc")]
		[Browsable(false)]
		[BusinessFieldDisplayInEditor()]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string prod_Desc { 
            get { return (string)CurrentRow["prod_Desc"]; }
            set { CurrentRow["prod_Desc"] = value; }
		}
	
		
		[Description("prod_Price")]
		[Browsable(false)]
		[BusinessFieldDisplayInEditor()]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public decimal prod_Price { 
            // Read through the decimal type that CreateTableSchema gives this column.
            get { return (decimal)CurrentRow["prod_Price"]; }
            set { CurrentRow["prod_Price"] = value; }
		}
	
		
		[Description("prod_Image")]
		[Browsable(false)]
		[BusinessFieldDisplayInEditor()]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public byte[] prod_Image { 
            // Returns the byte array stored in the row; a DBNull value throws like the other
            // getters.
            get { return (byte[])CurrentRow["prod_Image"]; }
            set { CurrentRow["prod_Image"] = value; }
		}
	
		
		[Description("prod_IsActive")]
		[Browsable(false)]
		[BusinessFieldDisplayInEditor()]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool prod_IsActive { 
            get { return (bool)CurrentRow["prod_IsActive"]; }
            set { CurrentRow["prod_IsActive"] = value; }
		}
	
		
		[Description("prod_Created")]
		[Browsable(false)]
		[BusinessFieldDisplayInEditor()]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public System.DateTime prod_Created { 
            // Read through the DateTime type that CreateTableSchema gives this column.
            get { return (System.DateTime)CurrentRow["prod_Created"]; }
            set { CurrentRow["prod_Created"] = value; }
		}
	
		
		[Description("prod_Version")]
		[Browsable(false)]
		[BusinessFieldDisplayInEditor()]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public int prod_Version { 
            get { return (int)CurrentRow["prod_Version"]; }
            set { CurrentRow["prod_Version"] = value; }
		}
		
		/// <summary>
		/// The first nine members follow the column order; CUSTOM_FIELD comes last and is the only
		/// member without a column.
		/// </summary>
		public enum PROD_BOFieldNames
		{
		    prod_pk,
		    prod_SKU,
		    prod_Name,
		    prod_Desc,
		    prod_Price,
		    prod_Image,
		    prod_IsActive,
		    prod_Created,
		    prod_Version,
			CUSTOM_FIELD
		}		
		
		/// <summary>
		/// Reports PROD_BOFieldNames as this object's field enum.
		/// </summary>
		public override Type GetFieldEnumType()
		{
			return (typeof(PROD_BOFieldNames));
		}
		
		
		/// <summary>
		/// Wraps the security request in args typed with PROD_BOFieldNames so CheckFieldSecurity
		/// handlers get the field as this enum.
		/// </summary>
		protected override CheckFieldSecurityEventArgsBase CreateNewFieldSecurityEventArgs(Enum Field, string CustomField, string PermissionKey, PermissionInfo Perm)
		{
			return new CheckFieldSecurityEventArgs<PROD_BOFieldNames>(Field, CustomField, PermissionKey, Perm);
		}
		
		/// <summary>
		/// Typed handler signature, so subscribers receive the field as PROD_BOFieldNames rather
		/// than a plain Enum.
		/// </summary>
		public delegate void CheckFieldSecurityEventHandler(object sender, CheckFieldSecurityEventArgs<PROD_BOFieldNames> e);
		
		public event CheckFieldSecurityEventHandler CheckFieldSecurity;
		
		protected override void OnCheckFieldSecurity(CheckFieldSecurityEventArgsBase e)
		{
			// Raises the event only when it has subscribers. The cast holds for args built by
			// CreateNewFieldSecurityEventArgs, which always creates this type.
			if (CheckFieldSecurity != null)
				CheckFieldSecurity(this, (CheckFieldSecurityEventArgs<PROD_BOFieldNames>) e);
		}
		/// <summary>
		/// Property descriptor for one column. It reads and writes through the typed properties, so
		/// the row casts above apply to binding as well.
		/// </summary>
		private class FieldDescriptor : FieldPropertyDescriptor<PROD_BOFieldNames>
		{
		    /// <summary>
		    /// Cached once so ComponentType returns the same Type object for every descriptor.
		    /// </summary>
		    private static Type _ComponentType = typeof(PROD_BO);
		
		    public FieldDescriptor(PROD_BOFieldNames field, Type fieldType) : base(field, fieldType) {}
		    public override object GetValue(object component)
		    {
		        // Picks the typed property for this descriptor's field and returns its value
		        // boxed. CUSTOM_FIELD, or any value outside the nine columns, reaches default and
		        // throws BusinessLayerException.
		        switch (Field) {
		            case PROD_BOFieldNames.prod_pk:
		                return ((PROD_BO)component).prod_pk;
		            case PROD_BOFieldNames.prod_SKU:
		                return ((PROD_BO)component).prod_SKU;
		            case PROD_BOFieldNames.prod_Name:
		                return ((PROD_BO)component).prod_Name;
		            case PROD_BOFieldNames.prod_Desc:
		                return ((PROD_BO)component).prod_Desc;
		            case PROD_BOFieldNames.prod_Price:
		                return ((PROD_BO)component).prod_Price;
		            case PROD_BOFieldNames.prod_Image:
		                return ((PROD_BO)component).prod_Image;
		            case PROD_BOFieldNames.prod_IsActive:
		                return ((PROD_BO)component).prod_IsActive;
		            case PROD_BOFieldNames.prod_Created:
		                return ((PROD_BO)component).prod_Created;
		            case PROD_BOFieldNames.prod_Version:
		                return ((PROD_BO)component).prod_Version;
		            default:
		                throw new BusinessLayerException("Field not supported.");
		        }
		    }
		    /// <summary>
		    /// Unboxes the incoming value to the field's type before assigning. A value of another
		    /// type throws InvalidCastException, and null for an int, decimal, bool or DateTime
		    /// field throws NullReferenceException; null passes for string and byte[].
		    /// </summary>
		    public override void SetValue(object component, object value)
		    {
		        switch (Field) {
		            case PROD_BOFieldNames.prod_pk:
		                ((PROD_BO)component).prod_pk = (int)value;
		                break;
		            case PROD_BOFieldNames.prod_SKU:
		                ((PROD_BO)component).prod_SKU = (string)value;
		                break;
		            case PROD_BOFieldNames.prod_Name:
		                ((PROD_BO)component).prod_Name = (string)value;
		                break;
		            case PROD_BOFieldNames.prod_Desc:
		                ((PROD_BO)component).prod_Desc = (string)value;
		                break;
		            case PROD_BOFieldNames.prod_Price:
		                ((PROD_BO)component).prod_Price = (decimal)value;
		                break;
		            case PROD_BOFieldNames.prod_Image:
		                ((PROD_BO)component).prod_Image = (byte[])value;
		                break;
		            case PROD_BOFieldNames.prod_IsActive:
		                ((PROD_BO)component).prod_IsActive = (bool)value;
		                break;
		            case PROD_BOFieldNames.prod_Created:
		                ((PROD_BO)component).prod_Created = (System.DateTime)value;
		                break;
		            case PROD_BOFieldNames.prod_Version:
		                ((PROD_BO)component).prod_Version = (int)value;
		                break;
		            default:
		                throw new BusinessLayerException("Field not supported.");
		        }
		    }
		    /// <summary>
		    /// The type whose instances this descriptor reads and writes.
		    /// </summary>
		    public override Type ComponentType
		    {
		        get { return _ComponentType; }
		    }
		}
		/// <summary>
		/// Stores true before returning the previous value, so the first read anywhere returns
		/// false and every later read returns true. Because the flag is static, this is once per
		/// process, not once per instance.
		/// </summary>
		protected override bool AreCustomDescriptorsEvaluated {
		    get
		    {
		        bool oldAreCustomDescriptorsEvaluated = _AreCustomDescriptorsEvaluated;
		        _AreCustomDescriptorsEvaluated = true;
		        return oldAreCustomDescriptorsEvaluated;
		    }
		}
		/// <summary>
		/// Shared by all instances and read only through AreCustomDescriptorsEvaluated.
		/// </summary>
		private static bool _AreCustomDescriptorsEvaluated = false;
		protected override PropertyDescriptorDictionary PropertyDescriptors {
		    get { return _PropertyDescriptors; }
		}
		/// <summary>
		/// One static dictionary shared by all instances and filled by the static constructor with
		/// nine entries.
		/// </summary>
		private static PropertyDescriptorDictionary _PropertyDescriptors = new PropertyDescriptorDictionary(14);
		/// <summary>
		/// Runs once before the type is first used. It registers one descriptor per column, keyed
		/// by column name, with the same .NET type as CreateTableSchema; CUSTOM_FIELD gets no
		/// descriptor.
		/// </summary>
		static PROD_BO()
		{
		    _PropertyDescriptors.Add("prod_pk", new FieldDescriptor(PROD_BOFieldNames.prod_pk, typeof(int)));
		    _PropertyDescriptors.Add("prod_SKU", new FieldDescriptor(PROD_BOFieldNames.prod_SKU, typeof(string)));
		    _PropertyDescriptors.Add("prod_Name", new FieldDescriptor(PROD_BOFieldNames.prod_Name, typeof(string)));
		    _PropertyDescriptors.Add("prod_Desc", new FieldDescriptor(PROD_BOFieldNames.prod_Desc, typeof(string)));
		    _PropertyDescriptors.Add("prod_Price", new FieldDescriptor(PROD_BOFieldNames.prod_Price, typeof(decimal)));
		    _PropertyDescriptors.Add("prod_Image", new FieldDescriptor(PROD_BOFieldNames.prod_Image, typeof(byte[])));
		    _PropertyDescriptors.Add("prod_IsActive", new FieldDescriptor(PROD_BOFieldNames.prod_IsActive, typeof(bool)));
		    _PropertyDescriptors.Add("prod_Created", new FieldDescriptor(PROD_BOFieldNames.prod_Created, typeof(System.DateTime)));
		    _PropertyDescriptors.Add("prod_Version", new FieldDescriptor(PROD_BOFieldNames.prod_Version, typeof(int)));
		}
	}

}  
