/*
 * Runs a fixed sequence of query strings against the Employee table through WDBA. A link string
 * from the first call feeds a second call, and that call's result, usr, is passed with every
 * query. The results print in order: create, select, insert, select again, then update.
 */
using CDollar;
using System;
using System.Linq;

namespace ConsoleApplication1
{
    class Program
    {
        static void Main(string[] args)
        {
            String link = WDBA.WDBASQL.WDBASQLS("datastores", "USEDATABASE", "dbpwds", "C:\\Programs\\WNOSQL\\WNOSQLProgramfiles\\WNOSQL-cod");
            String usr = WDBA.WDBASQL.WDBASQLS("dbuser", "dbpwds", 1, "sampleuser", "<DB_PASSWORD>", 1, 5, link);
            string createQuery = "CREATETABLE from Employee 0 to 0 , 1 to 6 ?= X By 1 1 : {ENO,ENAME,DESIGNATION,SALARY}: {0} :{0}";
            System.Console.WriteLine(WDBA.WDBALIB.WDBAQUERY(createQuery, usr));
            string selectQuery = "SELECTRVAL from Employee 0 to 0 , 1 to 6 ?= X By 1 1 : {0} : {0} :{0}";
            System.Console.WriteLine(WDBA.WDBALIB.WDBAQUERY(selectQuery, usr));

            // The upper bound after "Employee 4 to" is the size of the collection that a fresh
            // select returns, so the select runs one extra time here. The cast throws if that
            // result is not an AbstractCollection.
            string insertQuery = "INSERTINTO from Employee 4 to " + ((java.util.AbstractCollection)WDBA.WDBALIB.WDBAQUERY(selectQuery, usr)).size() + " , 1 to 6 ?= X By 1 1 : {0} : {2,alex,sse2,300000,3,brook,mgr,500000} : {0}";
            System.Console.WriteLine(WDBA.WDBALIB.WDBAQUERY(insertQuery, usr));

            System.Console.WriteLine(WDBA.WDBALIB.WDBAQUERY(selectQuery, usr));
            string updateQuery = "UPDATE from Employee 0 to 0 , 1 to 6 ?= C By 1 1 : {brook} :{casey}:{0}";
            System.Console.WriteLine(WDBA.WDBALIB.WDBAQUERY(updateQuery, usr));
        }
    }
}
