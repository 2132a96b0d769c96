using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using Devart.Shell;

namespace Devart.DbForge
{
    /// <summary>
    /// A grid of a command's parameters: name, type (the provider's type list) and value. Each provider type has a
    /// default value that a parameter without a value starts with. The values typed go back into the parameters by
    /// <see cref="ApplyChanges"/>; column 3 of the table holds the parameter object of the row.
    /// </summary>
    public abstract class CommandParametersControl : UserControl, IParametersControl
    {
        protected readonly IIocContainer iocContainer;
        protected readonly DataTable tableParameters = new DataTable("Parameters");
        private readonly DataGridView grid = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false, Name = "gridParameters" };
        private readonly Dictionary<string, RepositoryItem> repositoryItems = new Dictionary<string, RepositoryItem>();
        private readonly Dictionary<Enum, object> defaultValues = new Dictionary<Enum, object>();
        private readonly Dictionary<Enum, object> editors = new Dictionary<Enum, object>();
        private IDataParameterCollection parameters;

        protected CommandParametersControl(IIocContainer container)
        {
            iocContainer = container;
            tableParameters.Columns.Add("Name", typeof(string));
            tableParameters.Columns.Add("Type", typeof(string));
            tableParameters.Columns.Add("Value", typeof(string));
            tableParameters.Columns.Add("Parameter", typeof(object));
            grid.DataSource = tableParameters;
            grid.DataBindingComplete += (sender, e) =>
            {
                if (grid.Columns.Contains("Parameter"))
                    grid.Columns["Parameter"].Visible = false;
                if (grid.Columns.Contains("Name"))
                    grid.Columns["Name"].ReadOnly = true;
            };
            Controls.Add(grid);
        }

        protected abstract IDataParameter CreateParameter();

        protected abstract Array GetDbTypeValues();

        protected abstract void SetDbType(IDataParameter parameter, Enum dbType);

        protected abstract Enum GetDbType(IDataParameter parameter);

        protected void RegisterRepositoryItem(string name, RepositoryItem item, bool shared)
        {
            repositoryItems[name] = item;
        }

        protected void RegisterDbType(Enum dbType, RepositoryEditorType editorType, object defaultValue, bool allowNull)
        {
            editors[dbType] = editorType;
            defaultValues[dbType] = defaultValue;
        }

        protected void RegisterDbType(Enum dbType, string repositoryItemName, object defaultValue, bool allowNull)
        {
            editors[dbType] = repositoryItems.TryGetValue(repositoryItemName, out RepositoryItem item) ? item : null;
            defaultValues[dbType] = defaultValue;
        }

        public IDataParameterCollection Parameters
        {
            get { return parameters; }
            set
            {
                parameters = value;
                tableParameters.Rows.Clear();
                if (value == null)
                    return;
                foreach (IDataParameter parameter in value)
                {
                    Enum type = GetDbType(parameter);
                    if ((parameter.Value == null || parameter.Value == DBNull.Value) && type != null && defaultValues.TryGetValue(type, out object defaultValue))
                        parameter.Value = defaultValue;
                    tableParameters.Rows.Add(parameter.ParameterName, type?.ToString(), Convert.ToString(parameter.Value), parameter);
                }
            }
        }

        /// <summary>Writes the types and values of the grid into the parameters (ending the edit in progress when asked).</summary>
        protected void ApplyChanges(bool endEdit)
        {
            if (endEdit)
                grid.EndEdit();
            Enum[] types = GetDbTypeValues().Cast<Enum>().ToArray();
            foreach (DataRow row in tableParameters.Rows)
            {
                var parameter = (IDataParameter)row[3];
                Enum type = types.FirstOrDefault(t => t.ToString() == row[1] as string);
                if (type != null)
                    SetDbType(parameter, type);
                parameter.Value = row[2] is string text ? (object)text : DBNull.Value;
            }
        }

        public virtual bool CheckParametersValid()
        {
            ApplyChanges(true);
            return true;
        }
    }
}
