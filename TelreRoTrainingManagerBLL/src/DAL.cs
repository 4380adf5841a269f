/*
 * Declares abstract training-course entities bound to two database sources by name, plus a
 * constant holding the PERSONNELID parameter key.
 */
using MyGeneration.dOOdads;

namespace TelreRo.TrainingManager.DAL {
  public abstract class _COURSEVERSIONSWITHAGGREGATES() : BusinessEntity("COURSEVERSIONSWITHAGGREGATES") { }

  public abstract class _REQUIREDCOURSESALL() : BusinessEntity("REQUIREDCOURSESALL") {
    public static class Parameters { public const string PERSONNELID = "PERSONNELID"; }
  }
}
