/*
 * Business-layer entity for export templates that stores its connection string and can check,
 * through a separate query on field rows, whether the current template has any fields.
 */
using System;
using MyGeneration.dOOdads;
using System.Data.Common;
using TelreRo.Common.DAL;

namespace TelreRo.Common.BLL
{
    public class ExportTemplates : _EXPORTTEMPLATES
    {
        public ExportTemplates(string ConnectionString)
        {
            this.ConnectionString = ConnectionString;
        }

        public Boolean IsEmpty
        {
            get
            {
                // The query is filtered by the current row's RECORDTYPE and TEMPLATENAME, joined
                // with And, so only fields matching both values count.
                ExportTemplateFields  C = new ExportTemplateFields (ConnectionString);
                C.Where.RECORDTYPE.Value = RECORDTYPE;
                C.Where.RECORDTYPE.Operator = WhereParameter.Operand.Equal;
                C.Where.RECORDTYPE.Conjuction = WhereParameter.Conj.And;

                C.Where.TEMPLATENAME.Value = TEMPLATENAME;
                C.Where.TEMPLATENAME.Operator = WhereParameter.Operand.Equal;
                C.Where.TEMPLATENAME.Conjuction = WhereParameter.Conj.And;
                

                // Load reports whether any rows matched, so negating it yields true when the
                // template has no field rows.
                return !C.Query.Load();
            }
        }
        
    }
}
