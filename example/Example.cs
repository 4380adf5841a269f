/*
 * Sets the shared connection string and prints a total. It then lists the required course item IDs
 * for the personnel ID in args[0], and fills a new, unsaved export template from args[1] and
 * args[2].
 */
#:project ../TelreRoTrainingManagerBLL
using TelreRo.Common.BLL;
using TelreRo.Common.DAL;
using TelreRo.TrainingManager.BLL;

TelreRoDatabase.ConnectionString = "Host=localhost;Username=postgres;Password=postgres;Database=telrero";
Console.WriteLine($"Total: {RequiredCoursesAll.TotalRecordCount}");
var courses = new RequiredCoursesAll();
// A missing or non-numeric args[0] throws before any load runs.
courses.LoadByPersonnelID(int.Parse(args[0]));
foreach (System.Data.DataRowView course in courses.DefaultView) Console.WriteLine(course["TRAININGTEMPLATEITEMID"]);
var template = new ExportTemplates(TelreRoDatabase.ConnectionString);
template.AddNew();
template.RECORDTYPE = args[1];
template.TEMPLATENAME = args[2];
Console.WriteLine($"Empty: {template.IsEmpty}");
