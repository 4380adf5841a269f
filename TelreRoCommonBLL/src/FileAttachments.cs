/*
 * Subclass of _FileAttachments that adds only a constructor, which stores the supplied connection
 * string on the inherited member.
 */
using System;
using System.Data.SqlClient;
using System.Data.Common;
using System.Security.Cryptography;

using TelreRo.Common.DAL;

namespace TelreRo.Common.BLL
{
    public class FileAttachments : _FileAttachments
    {
        /// <summary>
        /// Constructor BLL FileAttachments
        /// </summary>
        public FileAttachments(String ConnectionString)
        {
            // The parameter has the same name as the inherited member, so the this. prefix is
            // needed here; the value is stored without any checks, even if it is null.
            this.ConnectionString = ConnectionString;
        }
    }
}
