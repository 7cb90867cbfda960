// Stand-in for the application framework's WinForms controls, which no registry serves (see README.md).
// Written from this project's callers: the controls show and edit a business object's current row,
// and fill lists through a business object's fill method.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using MicroFour.StrataFrame.Business;

namespace MicroFour.StrataFrame.UI
{
    public interface IInitOnFormLoad
    {
        delegate void ParentFormLoadingEventHandler();

        event ParentFormLoadingEventHandler ParentFormLoading;

        void RaiseParentFormLoadingEvent();
    }

    public enum ListViewColumnPopulationType
    {
        FormattedString
    }

    public class ListViewPopulationColumn
    {
        public string FormatString { get; set; }
        public ListViewColumnPopulationType PopulationType { get; set; }
    }

    /// <summary>
    /// Where a ListView's rows come from: a new BusinessObjectType filled by MethodToExecute
    /// ("Name;Type1;Type2..."), each column formatted from the DisplayFieldNames' values.
    /// </summary>
    public class ListViewPopulationSettings
    {
        public string BusinessObjectType { get; set; }
        public List<string> DisplayFieldNames { get; } = new List<string>();
        public string DropDownFormatString { get; set; }
        public List<ListViewPopulationColumn> FormatColumns { get; } = new List<ListViewPopulationColumn>();
        public string FormatString { get; set; }
        public string MethodToExecute { get; set; }
        public string ValueMember { get; set; }
    }
}

namespace MicroFour.StrataFrame.UI.Windows.Forms
{
    [AttributeUsage(AttributeTargets.Property)]
    public class BusinessFieldDisplayInEditorAttribute : Attribute { }

    /// <summary>As it loads, raises ParentFormLoading on the business objects whose ParentContainer it is.</summary>
    public class StandardForm : Form
    {
        internal readonly List<IInitOnFormLoad> InitOnFormLoad = new List<IInitOnFormLoad>();

        public BusinessLayer PrimaryBusinessObject { get; set; }

        protected override void OnLoad(EventArgs e)
        {
            foreach (IInitOnFormLoad item in InitOnFormLoad)
                item.RaiseParentFormLoadingEvent();
            base.OnLoad(e);
        }
    }

    /// <summary>
    /// Shows BindingField of the business object's current row and, while the object is being
    /// edited and BindingEditable is set, writes what the user types back into the row.
    /// </summary>
    public class Textbox : TextBox
    {
        private BusinessLayer _businessObject;
        private bool _refreshing;

        public string BindingField { get; set; }
        public bool BindingEditable { get; set; }
        public bool BusinessObjectEvaluated { get; set; }

        public BusinessLayer BusinessObject
        {
            get { return _businessObject; }
            set
            {
                _businessObject = value;
                value.Navigated += e => RefreshFromBusinessObject();
                value.EditingStateChanged += (sender, e) => RefreshFromBusinessObject();
            }
        }

        private void RefreshFromBusinessObject()
        {
            _refreshing = true;
            Text = _businessObject.Count == 0 ? "" : Convert.ToString(_businessObject.GetFieldValue(BindingField));
            ReadOnly = !(BindingEditable && _businessObject.IsEditing);
            _refreshing = false;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (_refreshing || ReadOnly || _businessObject.Count == 0)
                return;
            try
            {
                _businessObject.SetFieldValue(BindingField, Text);
            }
            catch (Exception ex) when (ex is FormatException || ex is OverflowException)
            {
                // Text that is not yet a value of the field's type stays in the box only.
            }
        }
    }

    public class Label : System.Windows.Forms.Label
    {
        public bool IgnoreManageReadOnlyState { get; set; }
        public ContainerControl ParentContainer { get; set; }
    }

    public class TabControl : System.Windows.Forms.TabControl
    {
        public ContainerControl ParentContainer { get; set; }
    }

    public class TabPage : System.Windows.Forms.TabPage
    {
        public ContainerControl ParentContainer { get; set; }
    }

    /// <summary>A band across the form's top showing Title over DetailText on a gradient.</summary>
    public class GradientFormHeader : Control
    {
        public GradientFormHeader(IContainer container)
        {
            container.Add(this);
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        public string Title { get; set; }
        public string DetailText { get; set; }
        public string PropertyToLocalize { get; set; }
        public ContainerControl ParentContainer { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            using (Brush back = new LinearGradientBrush(ClientRectangle, Color.White, Color.SteelBlue, LinearGradientMode.Horizontal))
            using (Font titleFont = new Font(Font.FontFamily, 12f, FontStyle.Bold))
            {
                e.Graphics.FillRectangle(back, ClientRectangle);
                e.Graphics.DrawString(Title, titleFont, Brushes.Black, 10, 6);
                e.Graphics.DrawString(DetailText, Font, Brushes.Black, 12, 32);
            }
        }
    }

    public class ListPopulatingParameter
    {
        public object Value { get; set; }
    }

    /// <summary>One parameter for each parameter of the settings' MethodToExecute.</summary>
    public class ListPopulatingEventArgs : EventArgs
    {
        public ListPopulatingEventArgs(int count)
        {
            Parameters = Enumerable.Range(0, count).Select(i => new ListPopulatingParameter()).ToArray();
        }

        public ListPopulatingParameter[] Parameters { get; }
    }

    public class RowPopulatingEventArgs : EventArgs { }

    /// <summary>Lists the rows that PopulationDataSourceSettings describes; each item's Tag holds its row's primary key.</summary>
    public class ListView : System.Windows.Forms.ListView
    {
        public delegate void ListPopulatingEventHandler(ListPopulatingEventArgs e);
        public delegate void RowPopulatingEventHandler(RowPopulatingEventArgs e);

        public event ListPopulatingEventHandler ListPopulating;
        public event RowPopulatingEventHandler RowPopulating;

        public ContainerControl ParentContainer { get; set; }
        public ListViewPopulationSettings PopulationDataSourceSettings { get; set; }

        public void Requery()
        {
            ListViewPopulationSettings settings = PopulationDataSourceSettings;
            Type type = AppDomain.CurrentDomain.GetAssemblies().Select(assembly => assembly.GetType(settings.BusinessObjectType)).First(found => found != null);
            string[] method = settings.MethodToExecute.Split(';');
            Type[] parameterTypes = method.Skip(1).Select(name => Type.GetType(name, true)).ToArray();
            ListPopulatingEventArgs e = new ListPopulatingEventArgs(parameterTypes.Length);
            ListPopulating?.Invoke(e);
            using (BusinessLayer businessObject = (BusinessLayer)Activator.CreateInstance(type))
            {
                type.GetMethod(method[0], parameterTypes).Invoke(businessObject, e.Parameters.Select((parameter, i) => Convert.ChangeType(parameter.Value, parameterTypes[i])).ToArray());
                BeginUpdate();
                // Deselecting first raises SelectedIndexChanged, as clearing a list with a selection does on Windows.
                SelectedItems.Clear();
                Items.Clear();
                for (int row = 0; row < businessObject.Count; row++)
                {
                    businessObject.Navigate(row);
                    object[] values = settings.DisplayFieldNames.Select(businessObject.GetFieldValue).ToArray();
                    // A column shows the format column of its place on screen, its DisplayIndex.
                    string[] texts = Columns.Cast<ColumnHeader>().Select(column => string.Format(settings.FormatColumns[column.DisplayIndex].FormatString, values)).ToArray();
                    RowPopulating?.Invoke(new RowPopulatingEventArgs());
                    Items.Add(new ListViewItem(texts) { Tag = businessObject.CurrentRow[businessObject.PrimaryKeyFields[0]] });
                }
                EndUpdate();
            }
        }
    }

    /// <summary>Buttons acting on the PrimaryBusinessObject of the form set as ParentContainer.</summary>
    public class MaintenanceFormToolStrip : ToolStrip
    {
        public MaintenanceFormToolStrip()
        {
            AddButton("First", bo => bo.Navigate(0));
            AddButton("Previous", bo => bo.Navigate(bo.CurrentRowIndex - 1));
            AddButton("Next", bo => bo.Navigate(bo.CurrentRowIndex + 1));
            AddButton("Last", bo => bo.Navigate(bo.Count - 1));
            AddButton("New", bo => bo.Add());
            AddButton("Edit", bo => bo.Edit());
            AddButton("Delete", bo => bo.DeleteCurrentRow());
            AddButton("Save", bo =>
            {
                if (!bo.Save())
                    MessageBox.Show(string.Join(Environment.NewLine, bo.BrokenRules), "Save");
            });
            AddButton("Undo", bo => bo.Undo());
        }

        public ContainerControl ParentContainer { get; set; }
        public bool UseAlternateThemeColors { get; set; }

        private void AddButton(string text, Action<BusinessLayer> action)
        {
            Items.Add(text, null, (sender, e) => action(((StandardForm)ParentContainer).PrimaryBusinessObject));
        }
    }
}
