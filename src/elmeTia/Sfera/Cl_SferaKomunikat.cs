/*
 * Keeps a string-to-string dictionary, created empty and then filled by Wypelnij at construction.
 */
#region

using System.Collections.Generic;

#endregion

namespace elmeTia.Sfera {
  internal partial class Cl_SferaKomunikat {
    private Dictionary<string, string> vrcKomunikat;

    public Cl_SferaKomunikat() {
      vrcKomunikat = new Dictionary<string, string>();
      // Runs only after the dictionary exists, so vrcKomunikat is non-null during Wypelnij.
      Wypelnij();
    }
  }
}
