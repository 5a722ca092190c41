// Stand-in for the testing shell's framework: the base classes of a module's data.
using System.IO;
using System.Xml.Serialization;

using Pet.Infrastructure;

namespace Pet.Core.Base
{
    /// <summary>The folders and the strings file of an installed module.</summary>
    public class Folder
    {
        public string Instruction;
        public string Sound;
        public string Localization;

        public Folder(string root, string localizationFile)
        {
            root = Path.GetFullPath(root);
            Instruction = Path.Combine(root, "Instruction");
            Sound = Path.Combine(root, "Sound");
            Localization = Path.Combine(root, localizationFile);
        }
    }

    /// <summary>Raw results recorded by a test run.</summary>
    public class Raw
    {
    }

    public abstract class AlgorithmPreferences<TFolder, TLoc>
    {
        [XmlIgnore]
        public TLoc Localization;

        public abstract void Default();
    }

    public abstract class ResultPreferences<TFolder, TLoc>
    {
        [XmlIgnore]
        public TLoc Localization;

        public abstract void Default();
    }

    public abstract class Processing<TAlgPref, TRaw, TResPref, TFolder, TLoc>
    {
        public TRaw Raw { get; set; }
        public TAlgPref AlgPreferences { get; set; }
        public TResPref ResPreferences { get; set; }
        public User User { get; set; }
        public TLoc Localization { get; set; }

        public abstract void Process();
    }
}
