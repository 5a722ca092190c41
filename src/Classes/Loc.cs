using Pet.Core.Base;

namespace Module00032.Classes
{
    //---------------------------------------------------------------------------
    public class Loc : Localization
    {

    }
}
