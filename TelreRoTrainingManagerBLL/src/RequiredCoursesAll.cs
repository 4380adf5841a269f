/*
 * Binds the required-courses data class to the shared TelreRo connection string, counts its rows
 * through a throwaway instance loaded with raw SQL, and loads one person's rows by passing a
 * PERSONNELID parameter to "REQCOURSESALL"; an exception type for this entity follows.
 */
using System;
using System.Collections.Specialized;
using TelreRo.TrainingManager.DAL;
using TelreRo.Common.DAL;


namespace TelreRo.TrainingManager.BLL {
  public class RequiredCoursesAll : TelreRo.TrainingManager.DAL._REQUIREDCOURSESALL {
		public RequiredCoursesAll() {
      ConnectionString = TelreRoDatabase.ConnectionString;
		}//public RequiredCoursesAll

    public static int TotalRecordCount {
      get {
        RequiredCoursesAll rca = new RequiredCoursesAll();
        string tableName = "REQUIREDCOURSESALL";
        string keyColumn = "TRAININGTEMPLATEITEMID";
        // Quoted identifiers give SELECT COUNT("TRAININGTEMPLATEITEMID") FROM
        // "REQUIREDCOURSESALL", which counts only rows whose key is not NULL.
        string sql = "SELECT COUNT(\"" + keyColumn + "\") FROM \"" + tableName + "\"";
        rca.LoadFromRawSql(sql);
        // The single count comes back in row 0, column 0 of the loaded table.
        return Convert.ToInt32(rca.DefaultView.Table.Rows[0][0]);
      }
    }

    public void LoadByPersonnelID( int PersonnelID ) {
      ConnectionString = TelreRoDatabase.ConnectionString;
      ListDictionary parms;
      parms = new ListDictionary();
      parms.Add( Parameters.PERSONNELID, PersonnelID );
      this.LoadFromSql( "REQCOURSESALL", parms );
    }//public void LoadByPersonnelID
	}//public class RequiredCoursesAll

  public class NullRequiredCoursesAllException : ApplicationException {
		public NullRequiredCoursesAllException() {} 
		public NullRequiredCoursesAllException( string s ) : base( s ) {}
		public NullRequiredCoursesAllException( string s, Exception ex ) : base( s, ex ) {}
	}
}
