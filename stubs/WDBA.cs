// Stands in for the data store library, which can't be had here: tables kept in memory.
using System;
using System.Collections.Generic;
using System.Linq;
using java.util;

namespace CDollar { }

namespace java.util
{
    public class AbstractCollection : List<Object>
    {
        /// <summary>
        /// Java's AbstractCollection is abstract and has only a protected no-argument constructor;
        /// this stub is a concrete list filled from the given items.
        /// </summary>
        public AbstractCollection(IEnumerable<Object> items) : base(items) { }
        public int size() { return Count; }
        /// <summary>
        /// Null elements print as empty text here, where Java prints null.
        /// </summary>
        public override String ToString() { return "[" + String.Join(", ", this) + "]"; }
    }
}

namespace WDBA
{
    public static class WDBASQL
    {
        public static String WDBASQLS(String store, String use, String pwds, String path)
        {
            return path + "\\" + store;
        }

        // Signs in; what it returns carries the link.
        public static String WDBASQLS(String users, String pwds, int a, String user, String password, int b, int c, String link)
        {
            return user + "@" + link;
        }
    }

    public static class WDBALIB
    {
        static Dictionary<String, AbstractCollection> tables = new Dictionary<String, AbstractCollection>();

        // COMMAND from TABLE ... : {list1} : {list2} : {list3}
        public static Object WDBAQUERY(String query, String usr)
        {
            String[] parts = query.Split(':');
            String[] words = parts[0].Split(' ');
            String[] list1 = parts[1].Trim(' ', '{', '}').Split(',');
            String[] list2 = parts[2].Trim(' ', '{', '}').Split(',');
            String key = usr.Substring(usr.IndexOf('@') + 1) + "\\" + words[2];
            if (words[0] == "CREATETABLE")
            {
                tables[key] = new AbstractCollection(new[] { new AbstractCollection(list1) });
            }
            AbstractCollection table = tables[key];
            if (words[0] == "INSERTINTO")
            {
                int columns = ((AbstractCollection)table[0]).size();
                for (int i = 0; i < list2.Length; i += columns)
                {
                    table.Add(new AbstractCollection(list2.Skip(i).Take(columns)));
                }
            }
            if (words[0] == "UPDATE")
            {
                foreach (AbstractCollection row in table)
                {
                    for (int i = 0; i < row.Count; i++)
                    {
                        int at = Array.IndexOf(list1, row[i]);
                        if (at >= 0) row[i] = list2[at];
                    }
                }
            }
            return table;
        }
    }
}
