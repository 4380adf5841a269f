/*
 * Business-layer entity for export template field rows; its constructor only binds the given
 * connection string to the inherited data-access base.
 */
using MyGeneration.dOOdads;
using System.Data.Common;
using TelreRo.Common.DAL;

namespace TelreRo.Common.BLL
{
    public class ExportTemplateFields : _EXPORTTEMPLATEFIELDS
    {
        public ExportTemplateFields(string ConnectionString)
        {
            this.ConnectionString = ConnectionString;
        }
        
    }
}
