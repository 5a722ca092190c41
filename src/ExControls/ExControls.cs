using Module00032.Classes;

using Pet.Core.Base;
using Pet.Core.Controls;

namespace Module00032.ExControls
{
    // Non-generic bases, so that the designer can open the module's controls.
    public class ControlAlgEx : AlgorithmControl<AlgPref, Res, Folder, Loc> { }

    public class ControlResEx : ResultControl<Processing, Loc> { }

    public class ControlAlgPrefEx : AlgorithmPreferencesControl<AlgPref, Loc> { }
}
