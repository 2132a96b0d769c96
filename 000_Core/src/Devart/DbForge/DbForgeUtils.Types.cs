using System.Text;

namespace Devart.DbForge
{
    public static partial class DbForgeUtils
    {
        /// <summary>
        /// The shown name of an object type: its words split ("StoredProcedure" gives "Stored Procedure"), with the
        /// English plural ending when <paramref name="plural"/> ("Stored Procedures").
        /// </summary>
        public static string GetStringResourceByType(string type, bool plural)
        {
            if (string.IsNullOrEmpty(type))
                return string.Empty;
            var text = new StringBuilder(type.Length + 4);
            for (int i = 0; i < type.Length; i++)
            {
                if (i > 0 && char.IsUpper(type[i]) && !char.IsUpper(type[i - 1]))
                    text.Append(' ');
                text.Append(type[i]);
            }
            if (plural)
            {
                string name = text.ToString();
                if (name.EndsWith("y") && name.Length > 1 && "aeiou".IndexOf(name[name.Length - 2]) < 0)
                    return name.Substring(0, name.Length - 1) + "ies";
                return name.EndsWith("s") || name.EndsWith("x") ? name + "es" : name + "s";
            }
            return text.ToString();
        }

        /// <summary>The product image id of an object type; -1: the product's image table of types is not in the repo.</summary>
        public static int GetImageByType(string type) => -1;

        /// <summary>The product image id of a folder of objects of a type; -1 as for <see cref="GetImageByType"/>.</summary>
        public static int GetImageByTypeCollection(string type) => -1;
    }
}
