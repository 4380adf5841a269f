/*
 * Holds one static connection string and declares abstract entities bound to named tables through
 * BusinessEntity. Column properties read and write the current row, so they need a prior load or
 * AddNew first.
 */
using MyGeneration.dOOdads;

namespace TelreRo.Common.DAL
{
    public static class TelreRoDatabase
    {
        public static string ConnectionString { get; set; }
    }

    public abstract class _EXPORTTEMPLATES() : BusinessEntity("EXPORTTEMPLATES")
    {
        public string RECORDTYPE { get => (string)GetColumn("RECORDTYPE"); set => SetColumn("RECORDTYPE", value); }
        public string TEMPLATENAME { get => (string)GetColumn("TEMPLATENAME"); set => SetColumn("TEMPLATENAME", value); }
    }

    public abstract class _EXPORTTEMPLATEFIELDS() : BusinessEntity("EXPORTTEMPLATEFIELDS")
    {
        /// <summary>
        /// Each access builds a fresh wrapper, but the filters register on the shared Query, so
        /// repeated uses of Where add up.
        /// </summary>
        public WhereClause Where => new WhereClause(Query);

        public class WhereClause(DynamicQuery query)
        {
            public WhereParameter RECORDTYPE => query.AddWhereParameter("RECORDTYPE");
            public WhereParameter TEMPLATENAME => query.AddWhereParameter("TEMPLATENAME");
        }
    }

    public abstract class _FileAttachments() : BusinessEntity("FileAttachments") { }
}
