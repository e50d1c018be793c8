// Stand-in for the SAP .NET Connector 2.0 (SAP.Connector.dll): the base classes of a generated proxy. SAPInvoke
// reads the proxy method's RFC attributes, turns the import tables and structures into field values, calls the
// function module on the connected SapSystem and builds the export parameters from its answer, in parameter order.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace SAP.Connector
{
    public abstract class SAPStructure
    {
    }

    public abstract class SAPTable : CollectionBase
    {
        public abstract object CreateNewRow();
    }

    public class SAPClient
    {
        public SAPClient()
        {
        }

        public SAPClient(string connectionString)
        {
            Connection = new SAPConnection(connectionString);
        }

        public SAPConnection Connection { get; set; }

        /// <summary>
        /// The connector sends the call over RFC to the SAP system, but this stub does not. It
        /// hands the import parameters to Connection.System.Call as field dictionaries: each table
        /// becomes a list of them, and each null argument is left out. It then rebuilds each export
        /// or changing parameter from the dictionaries that call returns.
        /// </summary>
        protected object[] SAPInvoke(string method, object[] args)
        {
            MethodInfo info = GetType().GetMethod(method);
            string function = ((RfcMethodAttribute)info.GetCustomAttributes(typeof(RfcMethodAttribute), false).Single()).AbapName;
            var parameters = info.GetParameters()
                .Select(p => new { Parameter = p, Rfc = (RfcParameterAttribute)p.GetCustomAttributes(typeof(RfcParameterAttribute), false).Single() }).ToList();

            var imports = new Dictionary<string, object>();
            int next = 0;
            foreach (var p in parameters.Where(p => p.Rfc.Direction != RFCINOUT.EXPORT))
            {
                object value = args[next++];
                if (value != null)
                    imports[p.Rfc.AbapName] = value is SAPTable ? (object)((SAPTable)value).Cast<object>().Select(ToFields).ToList() : ToFields(value);
            }

            IDictionary<string, object> exports = Connection.System.Call(function, imports);

            var results = new List<object>();
            foreach (var p in parameters.Where(p => p.Rfc.Direction != RFCINOUT.IMPORT))
            {
                Type type = p.Parameter.ParameterType.IsByRef ? p.Parameter.ParameterType.GetElementType() : p.Parameter.ParameterType;
                object value;
                exports.TryGetValue(p.Rfc.AbapName, out value);
                if (p.Rfc.RfcType == RFCTYPE.RFCTYPE_ITAB)
                {
                    var table = (SAPTable)Activator.CreateInstance(type);
                    foreach (var row in (IEnumerable<IDictionary<string, string>>)value ?? new IDictionary<string, string>[0])
                        ((IList)table).Add(FromFields(table.CreateNewRow(), row));
                    results.Add(table);
                }
                else
                {
                    results.Add(FromFields(Activator.CreateInstance(type), (IDictionary<string, string>)value ?? new Dictionary<string, string>()));
                }
            }
            return results.ToArray();
        }

        private static IEnumerable<KeyValuePair<PropertyInfo, RfcFieldAttribute>> Fields(Type type)
        {
            return type.GetProperties()
                .Select(p => new KeyValuePair<PropertyInfo, RfcFieldAttribute>(p, (RfcFieldAttribute)p.GetCustomAttributes(typeof(RfcFieldAttribute), false).FirstOrDefault()))
                .Where(f => f.Value != null);
        }

        // The values as the function module sees them: CHAR cut to its length, an initial NUM all zeros, an initial
        // DATE "00000000".
        private static IDictionary<string, string> ToFields(object structure)
        {
            var fields = new Dictionary<string, string>();
            foreach (var field in Fields(structure.GetType()))
                fields[field.Value.AbapName] = Normalize(Convert.ToString(field.Key.GetValue(structure, null)), field.Value);
            return fields;
        }

        private static object FromFields(object structure, IDictionary<string, string> fields)
        {
            foreach (var field in Fields(structure.GetType()))
            {
                string text;
                fields.TryGetValue(field.Value.AbapName, out text);
                text = Normalize(text, field.Value);
                field.Key.SetValue(structure, field.Key.PropertyType == typeof(int) ? (object)int.Parse(text) : text, null);
            }
            return structure;
        }

        private static string Normalize(string text, RfcFieldAttribute field)
        {
            text = text ?? "";
            switch (field.RfcType)
            {
                case RFCTYPE.RFCTYPE_NUM:
                case RFCTYPE.RFCTYPE_DATE:
                    if (text.Any(c => !char.IsDigit(c)) || text.Length > field.Length)
                        throw new RfcException(string.Format("Value '{0}' does not fit field {1}", text, field.AbapName));
                    return text.PadLeft(field.Length, '0');
                case RFCTYPE.RFCTYPE_INT:
                    return text.Length == 0 ? "0" : text;
                default:
                    return text.Length > field.Length ? text.Substring(0, field.Length) : text.TrimEnd();
            }
        }
    }
}
