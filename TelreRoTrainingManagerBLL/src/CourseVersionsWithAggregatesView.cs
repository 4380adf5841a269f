/*
 * Binds the course-versions aggregate view to the shared TelreRo database connection string on
 * construction.
 */
using TelreRo.TrainingManager.DAL;
using TelreRo.Common.DAL;

namespace TelreRo.TrainingManager.BLL {
  public class CourseVersionsWithAggregatesView : TelreRo.TrainingManager.DAL._COURSEVERSIONSWITHAGGREGATES {
	  public CourseVersionsWithAggregatesView() {
			ConnectionString = TelreRoDatabase.ConnectionString;
	  }
  }
}
