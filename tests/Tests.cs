/*
 * Integration tests against a local PostgreSQL database. The Save helper adds one row from
 * alternating column-name and value pairs and writes it. The Loaded helper runs an entity's query
 * with any filters the entity holds. The Courses test expects its table to start empty.
 */
using MyGeneration.dOOdads;
using TelreRo.Common.BLL;
using TelreRo.Common.DAL;
using TelreRo.TrainingManager.BLL;
using Xunit;

public class Tests {
  const string Db = "Host=localhost;Username=postgres;Password=postgres;Database=telrero";

  static T Loaded<T>(T entity) where T : BusinessEntity {
    entity.Query.Load();
    return entity;
  }

  static void Save(BusinessEntity entity, params object[] columns) {
    entity.AddNew();
    // Reads the array two items at a time, so an odd count throws IndexOutOfRangeException on the
    // last name.
    for (int i = 0; i < columns.Length; i += 2) entity.SetColumn((string)columns[i], columns[i + 1]);
    entity.Save();
  }

  [Fact]
  public void Templates() {
    Save(new ExportTemplates(Db), "RECORDTYPE", "R", "TEMPLATENAME", "T");
    var template = Loaded(new ExportTemplates(Db));
    foreach (var name in new[] { "Other", "T" }) {
      // The template stays empty after a field row named Other is saved, and changes only once a
      // row matching template T is saved.
      Assert.True(template.IsEmpty);
      Save(new ExportTemplateFields(Db), "RECORDTYPE", "R", "TEMPLATENAME", name, "FIELDNAME", "F");
    }
    Assert.False(template.IsEmpty);
  }

  [Fact]
  public void Attachments() {
    Save(new FileAttachments(Db), "FileAttachmentID", 1, "FileName", "a");
    var attachment = Loaded(new FileAttachments(Db));
    attachment.SetColumn("FileName", "b");
    attachment.Save();
    Assert.Equal("b", Loaded(new FileAttachments(Db)).GetColumn("FileName"));
  }

  [Fact]
  public void Courses() {
    TelreRoDatabase.ConnectionString = Db;
    Assert.Equal(0, RequiredCoursesAll.TotalRecordCount);
    var courses = new RequiredCoursesAll();
    foreach (var (item, staff) in new[] { (1, 7), (2, 7), (1, 8) })
      Save(courses, "TRAININGTEMPLATEITEMID", item, "PERSONNELID", staff, "COURSEVERSIONID", item);
    Assert.Equal(3, RequiredCoursesAll.TotalRecordCount);
    courses.LoadByPersonnelID(7);
    Assert.Equal(2, courses.DefaultView.Count);
    courses.LoadByPersonnelID(9);
    Assert.Empty(courses.DefaultView);
    var versions = Loaded(new CourseVersionsWithAggregatesView()).DefaultView;
    versions.Sort = "COURSEVERSIONID";
    // Course version 1 is required for personnel 7 and 8, so the first sorted row counts 2, boxed
    // as a long.
    Assert.Equal(2L, versions[0]["REQUIREDCOUNT"]);
  }
}
