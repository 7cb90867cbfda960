namespace SF_Sample_BO 
{
	/// <summary>
	/// Represents a collection of Orderitem objects.
	/// </summary>
	[global::System.Serializable()]
	public partial class ORIT_BO : global::MicroFour.StrataFrame.Business.BusinessLayer
	{
#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="ORIT_BO"/> class.
		/// </summary>
		public ORIT_BO() : base() { InitializeComponent(); }

		/// <summary>
		/// Initializes a new instance of the <see cref="ORIT_BO"/> class.
		/// </summary>
		/// <param name="container">The <see cref="IContainer"/> to which the object will belong. </param>
		public ORIT_BO(global::System.ComponentModel.IContainer container) : base() { container.Add(this); InitializeComponent(); }
		/// <summary>
		/// Initializes a new instance of the <see cref="ORIT_BO"/> class.
		/// </summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		protected ORIT_BO(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { InitializeComponent(); }
#endregion

#region IContainer Implementation
		private global::System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Releases unmanaged and - optionally - managed resources
		/// </summary>
		/// <param name="disposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) components.Dispose();
			base.Dispose(disposing);
		}
#endregion

#region Custom Designer Code
		private void InitializeComponent()
		{
			this.ParentRelationship = new global::MicroFour.StrataFrame.Business.BusinessParentRelationship() { ForeignKeyField = new string[] { "orit_or_pk" }, ParentBusinessObjectType = "SF_Sample_BO.OR_BO", ParentPrimaryKeyField = new string[] { "or_pk" } };
			this.CheckRulesOnCurrentRow += new global::MicroFour.StrataFrame.Business.BusinessLayer.CheckRulesOnCurrentRowEventHandler(ORIT_BO_CheckRulesOnCurrentRow);
			this.SetDefaultValues += new global::MicroFour.StrataFrame.Business.BusinessLayer.SetDefaultValuesEventHandler(ORIT_BO_SetDefaultValues);
		}

		/// <summary>
        /// Gets or sets the required fields.
        /// </summary>
        /// <value>The required fields.</value>
        [global::System.ComponentModel.Browsable(false), global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public override global::MicroFour.StrataFrame.Business.RequiredFieldsCollection RequiredFields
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

		/// <summary>
		/// Gets or sets the business object associated with this object.
		/// </summary>
		/// <value>The parent business object.</value>
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		[global::System.ComponentModel.Browsable(false)]
		public override global::MicroFour.StrataFrame.Business.IBusinessParentRelationship ParentRelationship
		{
			get
			{
				return base.ParentRelationship;
			}
			set
			{
				base.ParentRelationship = value;
			}
		}

#endregion

#region Custom BusinessLayer Implementations
		/// <summary>
        /// Gets the list of fields delimited with brackets "[" "]" separated by commas.
        /// </summary>
        /// <value>The list of fields.</value>
        protected override string AllFieldNames
        {
            get
            {
				return "[orit_pk],[orit_or_pk],[orit_prod_pk],[orit_Quantity],[orit_Created],[orit_Version]";
            }
        }

		/// <summary>
		/// Gets the database in which this object lives.
		/// </summary>
		/// <value>The database name.</value>
		public override string Database
		{
			get
			{
				return "StrataFrameSample";
			}
		}

		/// <summary>
		/// Gets the primary key fields of this table.
		/// </summary>
		/// <value>The primary key fields.</value>
		public override string[] PrimaryKeyFields
		{
			get
			{
				return _PrimaryKeyFields;
			}
		}

		/// <summary>
		/// Gets the name of the table.
		/// </summary>
		/// <value>The name of the table.</value>
		public override string TableName
		{
			get
			{
				return "OrderItems";
			}
		}

		/// <summary>
		/// Gets the table schema name.
		/// </summary>
		/// <value>The table schema.</value>
		public override string TableSchema
		{
			get
			{
				return "dbo";
			}
		}

		/// <summary>
		/// Create a table schema for the Orderitem table.
		/// </summary>
		protected override global::System.Data.DataColumn[] CreateTableSchema()
		{
			return new global::System.Data.DataColumn[] {
				new global::System.Data.DataColumn("orit_pk", typeof(int)),
				new global::System.Data.DataColumn("orit_or_pk", typeof(int)),
				new global::System.Data.DataColumn("orit_prod_pk", typeof(int)),
				new global::System.Data.DataColumn("orit_Quantity", typeof(double)),
				new global::System.Data.DataColumn("orit_Created", typeof(global::System.DateTime)),
				new global::System.Data.DataColumn("orit_Version", typeof(int))
			};
		}
		/// <summary>
		/// Adds a broken rule with associated field and text using the enum.
		/// </summary>
		/// <param name="Field">Field the text is associated with.</param>
		/// <param name="ErrorMessage">Text of the broken rule.</param>
		protected void AddBrokenRule(ORIT_BOFieldNames Field, string ErrorMessage)
		{
			base.AddBrokenRule(Field, ErrorMessage);
		}
		/// <summary>
		/// Adds a broken rule with associated field and text.
		/// </summary>
		/// <param name="FieldName">Field the text is associated with.</param>
		/// <param name="ErrorMessage">Text of the broken rule.</param>
		protected void AddBrokenRule(string FieldName, string ErrorMessage)
		{
			base.AddBrokenRule(FieldName, ErrorMessage);
		}

		/// <summary>
		/// Adds the broken rule by string resource key using the enum of field names.
		/// </summary>
		/// <param name="Field">The field name.</param>
		/// <param name="ErrorMessageKey">The error message resource key.</param>
		protected void AddBrokenRuleByKey(ORIT_BOFieldNames Field, string ErrorMessageKey)
		{
			base.AddBrokenRuleByKey(Field, ErrorMessageKey);
		}
		/// <summary>
        /// Adds the broken rule by string resource key using a string for the field name.
		/// </summary>
		/// <param name="FieldName">The field name.</param>
		/// <param name="ErrorMessageKey">The error message resource key.</param>
		protected void AddBrokenRuleByKey(string FieldName, string ErrorMessageKey)
		{
			base.AddBrokenRuleByKey(FieldName, ErrorMessageKey);
		}
#endregion

#region Override BusinessLayer Properties
		/// <summary>
		/// Gets a complete list of table fields found in the files.
		/// </summary>
		/// <value>All fields list.</value>
		public override global::System.Collections.Generic.List<string> AllFieldsList
		{
			get
			{
				return _AllFieldsList;
			}
		}

		/// <summary>
		/// Gets a cached collection of Database Field Types indexed by the field name.
		/// </summary>
		/// <value>The field datatypes.</value>
		public override global::System.Collections.Generic.Dictionary<string, global::System.Data.DbType> FieldDbTypes
		{
			get
			{
				return _FieldDbTypes;
			}
		}

		/// <summary>
		/// Gets a dictionary of field enums indexed by field name.
		/// </summary>
		/// <value>The field enums.</value>
		public override global::MicroFour.StrataFrame.Business.BusinessLayerFieldEnumDictionary FieldEnums
		{
			get
			{
				return _FieldEnums;
			}
		}

		/// <summary>
		/// Gets field lengths indexed by field name.
		/// </summary>
		/// <value>The field lengths.</value>
		public override global::System.Collections.Generic.Dictionary<string, int> FieldLengths
		{
			get
			{
				return _FieldLengths;
			}
		}

		/// <summary>
		/// Gets native database types indexed by field name.
		/// </summary>
		/// <value>The native type of the field.</value>
		public override global::System.Collections.Generic.Dictionary<string, int> FieldNativeDbTypes
		{
			get
			{
				return _FieldNativeDbTypes;
			}
		}

		/// <summary>
		/// Gets the field permission keys indexed by field name.
		/// </summary>
		/// <value>The field field permissions keys.</value>
		public override global::System.Collections.Generic.Dictionary<string, string> FieldPermissionKeys
		{
			get
			{
				return _FieldPermissionKeys;
			}
		}
#endregion

#region Table Fields Property
		[global::System.ComponentModel.Description("orit_pk"), global::System.ComponentModel.Browsable(false), global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden), global::MicroFour.StrataFrame.UI.Windows.Forms.BusinessFieldDisplayInEditorAttribute()]
        public int orit_pk
		{
			get
			{
				return (int)base.CurrentRow["orit_pk"];
			}
			set
			{
				base.CurrentRow["orit_pk"] = value;
			}
		}
		[global::System.ComponentModel.Description("orit_or_pk"), global::System.ComponentModel.Browsable(false), global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden), global::MicroFour.StrataFrame.UI.Windows.Forms.BusinessFieldDisplayInEditorAttribute()]
        public int orit_or_pk
		{
			get
			{
				return (int)base.CurrentRow["orit_or_pk"];
			}
			set
			{
				base.CurrentRow["orit_or_pk"] = value;
			}
		}
		[global::System.ComponentModel.Description("orit_prod_pk"), global::System.ComponentModel.Browsable(false), global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden), global::MicroFour.StrataFrame.UI.Windows.Forms.BusinessFieldDisplayInEditorAttribute()]
        public int orit_prod_pk
		{
			get
			{
				return (int)base.CurrentRow["orit_prod_pk"];
			}
			set
			{
				base.CurrentRow["orit_prod_pk"] = value;
			}
		}
		[global::System.ComponentModel.Description("orit_Quantity"), global::System.ComponentModel.Browsable(false), global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden), global::MicroFour.StrataFrame.UI.Windows.Forms.BusinessFieldDisplayInEditorAttribute()]
        public double orit_Quantity
		{
			get
			{
				return (double)base.CurrentRow["orit_Quantity"];
			}
			set
			{
				base.CurrentRow["orit_Quantity"] = value;
			}
		}
		[global::System.ComponentModel.Description("orit_Created"), global::System.ComponentModel.Browsable(false), global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden), global::MicroFour.StrataFrame.UI.Windows.Forms.BusinessFieldDisplayInEditorAttribute()]
        public global::System.DateTime orit_Created
		{
			get
			{
				return (global::System.DateTime)base.CurrentRow["orit_Created"];
			}
			set
			{
				base.CurrentRow["orit_Created"] = value;
			}
		}
		[global::System.ComponentModel.Description("orit_Version"), global::System.ComponentModel.Browsable(false), global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden), global::MicroFour.StrataFrame.UI.Windows.Forms.BusinessFieldDisplayInEditorAttribute()]
        public int orit_Version
		{
			get
			{
				return (int)base.CurrentRow["orit_Version"];
			}
			set
			{
				base.CurrentRow["orit_Version"] = value;
			}
		}
#endregion

#region Table Fields Enum
		/// <summary>
		/// Describes the columns in the Orderitem table.
		/// </summary>
		public enum ORIT_BOFieldNames
		{
			orit_pk,

			orit_or_pk,

			orit_prod_pk,

			orit_Quantity,

			orit_Created,

			orit_Version,

			CUSTOM_FIELD
		}

		/// <summary>
		/// Gets the enumeration that describes the columns in the Orderitem table.
		/// </summary>
		/// <returns>The type of the field enum.</returns>
		public override global::System.Type GetFieldEnumType()
		{
			return typeof(ORIT_BOFieldNames);
		}
#endregion

#region CheckFieldSecurity Implementation
		/// <summary>
        /// Creates an event argument object based on the type of field if it is
        /// not overridden.
        /// </summary>
        protected override global::MicroFour.StrataFrame.Business.CheckFieldSecurityEventArgsBase CreateNewFieldSecurityEventArgs(global::System.Enum Field, string CustomField, string PermissionKey, global::MicroFour.StrataFrame.Security.PermissionInfo Perm)
		{
			return new global::MicroFour.StrataFrame.Business.CheckFieldSecurityEventArgs<ORIT_BOFieldNames>(Field, CustomField, PermissionKey, Perm);
		}

		/// <summary>
		/// Delegate to handle field security.
		/// </summary>
		/// <param name="sender">Object that started the event.</param>
		/// <param name="e">The CheckFieldSecurityEventArgs instance containing the event data.</param>
		public delegate void CheckFieldSecurityEventHandler(object sender, global::MicroFour.StrataFrame.Business.CheckFieldSecurityEventArgs<ORIT_BOFieldNames> e);

		/// <summary>
		/// Custom event handler based on a specific business collection field.
		/// </summary>
		[global::System.ComponentModel.Description("Event invoked when field security is checked.")]
		public event CheckFieldSecurityEventHandler CheckFieldSecurity;

		/// <summary>
		/// Called when [check field security].
		/// </summary>
		/// <param name="e">The CheckFieldSecurityEventArgs instance containing the event data.</param>
		protected override void OnCheckFieldSecurity(global::MicroFour.StrataFrame.Business.CheckFieldSecurityEventArgsBase e)
		{
			if (CheckFieldSecurity != null) CheckFieldSecurity(this, (global::MicroFour.StrataFrame.Business.CheckFieldSecurityEventArgs<ORIT_BOFieldNames>)e);
		}
#endregion

#region Custom Static Resources
		private static string[] _PrimaryKeyFields = new string[] { "orit_pk" };
		private static global::System.Collections.Generic.List<string> _AllFieldsList;
		private static global::System.Collections.Generic.Dictionary<string, global::System.Data.DbType> _FieldDbTypes;
		private static global::MicroFour.StrataFrame.Business.BusinessLayerFieldEnumDictionary _FieldEnums;
		private static global::System.Collections.Generic.Dictionary<string, int> _FieldLengths;
		private static global::System.Collections.Generic.Dictionary<string, int> _FieldNativeDbTypes;
		private static global::System.Collections.Generic.Dictionary<string, string> _FieldPermissionKeys;

		static ORIT_BO()
		{
			_PropertyDescriptors = new global::MicroFour.StrataFrame.Business.PropertyDescriptorDictionary(11);
			_PropertyDescriptors.Add("orit_pk", new FieldDescriptor(ORIT_BOFieldNames.orit_pk, typeof(int)));
			_PropertyDescriptors.Add("orit_or_pk", new FieldDescriptor(ORIT_BOFieldNames.orit_or_pk, typeof(int)));
			_PropertyDescriptors.Add("orit_prod_pk", new FieldDescriptor(ORIT_BOFieldNames.orit_prod_pk, typeof(int)));
			_PropertyDescriptors.Add("orit_Quantity", new FieldDescriptor(ORIT_BOFieldNames.orit_Quantity, typeof(double)));
			_PropertyDescriptors.Add("orit_Created", new FieldDescriptor(ORIT_BOFieldNames.orit_Created, typeof(global::System.DateTime)));
			_PropertyDescriptors.Add("orit_Version", new FieldDescriptor(ORIT_BOFieldNames.orit_Version, typeof(int)));
			_AllFieldsList = new global::System.Collections.Generic.List<string>(6);
			_AllFieldsList.Add("orit_pk");
			_AllFieldsList.Add("orit_or_pk");
			_AllFieldsList.Add("orit_prod_pk");
			_AllFieldsList.Add("orit_Quantity");
			_AllFieldsList.Add("orit_Created");
			_AllFieldsList.Add("orit_Version");
			_FieldDbTypes = new global::System.Collections.Generic.Dictionary<string, global::System.Data.DbType>(6);
			_FieldDbTypes.Add("orit_pk", global::System.Data.DbType.Int32);
			_FieldDbTypes.Add("orit_or_pk", global::System.Data.DbType.Int32);
			_FieldDbTypes.Add("orit_prod_pk", global::System.Data.DbType.Int32);
			_FieldDbTypes.Add("orit_Quantity", global::System.Data.DbType.Double);
			_FieldDbTypes.Add("orit_Created", global::System.Data.DbType.DateTime);
			_FieldDbTypes.Add("orit_Version", global::System.Data.DbType.Int32);
			_FieldEnums = new global::MicroFour.StrataFrame.Business.BusinessLayerFieldEnumDictionary(7);
			_FieldEnums.Add("orit_pk", ORIT_BOFieldNames.orit_pk);
			_FieldEnums.Add("orit_or_pk", ORIT_BOFieldNames.orit_or_pk);
			_FieldEnums.Add("orit_prod_pk", ORIT_BOFieldNames.orit_prod_pk);
			_FieldEnums.Add("orit_Quantity", ORIT_BOFieldNames.orit_Quantity);
			_FieldEnums.Add("orit_Created", ORIT_BOFieldNames.orit_Created);
			_FieldEnums.Add("orit_Version", ORIT_BOFieldNames.orit_Version);
			_FieldEnums.Add("CUSTOM_FIELD", ORIT_BOFieldNames.CUSTOM_FIELD);
			_FieldLengths = new global::System.Collections.Generic.Dictionary<string, int>(6);
			_FieldLengths.Add("orit_pk", 0);
			_FieldLengths.Add("orit_or_pk", 0);
			_FieldLengths.Add("orit_prod_pk", 0);
			_FieldLengths.Add("orit_Quantity", 0);
			_FieldLengths.Add("orit_Created", 0);
			_FieldLengths.Add("orit_Version", 0);
			_FieldNativeDbTypes = new global::System.Collections.Generic.Dictionary<string, int>(6);
			_FieldNativeDbTypes.Add("orit_pk", 8);
			_FieldNativeDbTypes.Add("orit_or_pk", 8);
			_FieldNativeDbTypes.Add("orit_prod_pk", 8);
			_FieldNativeDbTypes.Add("orit_Quantity", 6);
			_FieldNativeDbTypes.Add("orit_Created", 4);
			_FieldNativeDbTypes.Add("orit_Version", 8);
			_FieldPermissionKeys = new global::System.Collections.Generic.Dictionary<string, string>(6);
		}
#endregion

#region Custom Static Properties
		private static bool _AreCustomDescriptorsEvaluated = false;
		private static global::MicroFour.StrataFrame.Business.PropertyDescriptorDictionary _PropertyDescriptors;

		/// <summary>
		/// Gets a value indicating whether custom descriptors are already evaluated.
		/// </summary>
		/// <value>
		/// 	<c>true</c> if custom descriptors are evaluated; otherwise, <c>false</c>.
		/// </value>
		protected override bool AreCustomDescriptorsEvaluated
		{
			get
			{
				bool OldValue = _AreCustomDescriptorsEvaluated;
				_AreCustomDescriptorsEvaluated = true;
				return OldValue;
			}
		}

		/// <summary>
		/// Gets the property descriptors for fields.
		/// </summary>
		/// <value>The property descriptors.</value>
		protected override global::MicroFour.StrataFrame.Business.PropertyDescriptorDictionary PropertyDescriptors
		{
			get
			{
				return _PropertyDescriptors;
			}
		}
#endregion

#region Custom Static Class
		private class FieldDescriptor : global::MicroFour.StrataFrame.Business.FieldPropertyDescriptor<ORIT_BOFieldNames>
		{
            private static global::System.Type _ComponentType = typeof(ORIT_BO);

            /// <summary>
			/// Initializes a new instance of the <see cref="FieldDescriptor"/> class.
			/// </summary>
			/// <param name="field">The field.</param>
			/// <param name="fieldType">Type of the field.</param>
			public FieldDescriptor(ORIT_BOFieldNames field, global::System.Type fieldType) : base(field, fieldType) {}

			/// <summary>
			/// Gets the value.
			/// </summary>
			/// <param name="component">The component.</param>
			public override object GetValue(object component)
			{
				switch (this.Field)
				{
					case ORIT_BOFieldNames.orit_pk:
						return ((ORIT_BO)component).orit_pk;
					case ORIT_BOFieldNames.orit_or_pk:
						return ((ORIT_BO)component).orit_or_pk;
					case ORIT_BOFieldNames.orit_prod_pk:
						return ((ORIT_BO)component).orit_prod_pk;
					case ORIT_BOFieldNames.orit_Quantity:
						return ((ORIT_BO)component).orit_Quantity;
					case ORIT_BOFieldNames.orit_Created:
						return ((ORIT_BO)component).orit_Created;
					case ORIT_BOFieldNames.orit_Version:
						return ((ORIT_BO)component).orit_Version;
					default:
						throw new global::MicroFour.StrataFrame.Business.BusinessLayerException("Field not supported.");
				}
			}

			/// <summary>
			/// Sets the value.
			/// </summary>
			/// <param name="component">The component.</param>
			/// <param name="value">The value.</param>
			public override void SetValue(object component, object value)
			{
				switch (this.Field)
				{
					case ORIT_BOFieldNames.orit_pk:
						((ORIT_BO)component).orit_pk = (int)value; break;
					case ORIT_BOFieldNames.orit_or_pk:
						((ORIT_BO)component).orit_or_pk = (int)value; break;
					case ORIT_BOFieldNames.orit_prod_pk:
						((ORIT_BO)component).orit_prod_pk = (int)value; break;
					case ORIT_BOFieldNames.orit_Quantity:
						((ORIT_BO)component).orit_Quantity = (double)value; break;
					case ORIT_BOFieldNames.orit_Created:
						((ORIT_BO)component).orit_Created = (global::System.DateTime)value; break;
					case ORIT_BOFieldNames.orit_Version:
						((ORIT_BO)component).orit_Version = (int)value; break;
					default:
						throw new global::MicroFour.StrataFrame.Business.BusinessLayerException("Field not supported.");
				}
			}

			/// <summary>
			/// Gets the type of the component this property is bound to.
			/// </summary>
			/// <returns>
			/// A <see cref="T:System.Type"/> that represents the type of component this property is bound to. When the <see cref="M:System.ComponentModel.PropertyDescriptor.GetValue(System.Object)"/> or <see cref="M:System.ComponentModel.PropertyDescriptor.SetValue(System.Object,System.Object)"/> methods are invoked, the object specified might be an instance of this type.
			/// </returns>
			public override global::System.Type ComponentType
			{
				get
				{
					return _ComponentType;
				}
			}
		}
#endregion
	}
}
