using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Devart.Common;
using Devart.Shell;

namespace Devart.DbForge.Documents.ParametersEditor
{
    /// <summary>
    /// Dynamic parameters are names written as :name in a SQL text (outside strings, quoted names and comments; a
    /// :: cast is no parameter). The user gives their values in the provider's parameters control, and the values
    /// are written into the text as literals.
    /// </summary>
    public class DynamicSqlParameterManager : IDynamicSqlParameterManager
    {
        private readonly IIocContainer container;

        public DynamicSqlParameterManager(IIocContainer container)
        {
            this.container = container;
        }

        public IDictionary<string, IDynamicSqlParameter> GetParameters(string text, IServerInformation serverInformation)
        {
            var result = new Dictionary<string, IDynamicSqlParameter>(StringComparer.OrdinalIgnoreCase);
            var lexer = new Lexer(text, null, ":", LexerBehavior.DefaultIdentifiers);
            Token previous = null;
            for (Token token = lexer.GetNextToken(); !lexer.Eof; token = lexer.GetNextToken())
            {
                if (previous != null && previous.Text == ":" && token.Type == TokenType.Identifier && token.Position == previous.Position + 1)
                {
                    if (!result.TryGetValue(token.Text, out IDynamicSqlParameter parameter))
                    {
                        parameter = container.Resolve<IDynamicSqlParameter>(token.Text);
                        result.Add(token.Text, parameter);
                    }
                    parameter.AddEntry(previous.Position);
                }
                previous = token;
            }
            return result;
        }

        public (bool parametersModified, bool isResultOk) EditParameters(IDataParameterCollection parameters)
        {
            IParametersControl control = container.Resolve<IParametersControl>();
            string[] before = parameters.Cast<IDataParameter>().Select(p => Convert.ToString(p.Value, CultureInfo.InvariantCulture)).ToArray();
            control.Parameters = parameters;
            using (var form = new Form { Text = "Edit Parameters", StartPosition = FormStartPosition.CenterParent, Width = 520, Height = 360 })
            {
                var ok = new Button { Text = GlossaryRes.OkButton, DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
                var controlView = (Control)control;
                controlView.Dock = DockStyle.Fill;
                form.Controls.Add(controlView);
                form.Controls.Add(ok);
                form.AcceptButton = ok;
                while (true)
                {
                    if (form.ShowDialog(ServiceManager.MainWindow) != DialogResult.OK)
                        return (false, false);
                    if (control.CheckParametersValid())
                        break;
                }
            }
            string[] after = parameters.Cast<IDataParameter>().Select(p => Convert.ToString(p.Value, CultureInfo.InvariantCulture)).ToArray();
            return (!before.SequenceEqual(after), true);
        }

        public string ApplyParameters(string query, IDataParameterCollection parameters)
        {
            if (parameters == null || parameters.Count == 0)
                return query;
            var replacements = new List<KeyValuePair<int, IDynamicSqlParameter>>();
            foreach (IDynamicSqlParameter parameter in GetParameters(query, null).Values)
            {
                int index = parameters.IndexOf(parameter.Name);
                if (index < 0)
                    continue;
                var given = (IDataParameter)parameters[index];
                if (given is IDynamicSqlParameter dynamic && dynamic.Ignored)
                    continue;
                parameter.Text = given.Value == null || given.Value == DBNull.Value ? null : Convert.ToString(given.Value, CultureInfo.InvariantCulture);
                foreach (int entry in parameter.Entries)
                    replacements.Add(new KeyValuePair<int, IDynamicSqlParameter>(entry, parameter));
            }
            var text = new StringBuilder(query);
            foreach (var replacement in replacements.OrderByDescending(r => r.Key))
            {
                text.Remove(replacement.Key, replacement.Value.Name.Length + 1);
                text.Insert(replacement.Key, ToLiteral(replacement.Value.Text));
            }
            return text.ToString();
        }

        private static string ToLiteral(string value)
        {
            if (value == null)
                return "NULL";
            if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out _))
                return value;
            return "'" + value.Replace("'", "''") + "'";
        }
    }
}
