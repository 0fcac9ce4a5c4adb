using System;
using System.IO;
using System.Windows.Forms;

namespace Translator
{
    /// <summary>
    /// Trieda pre preklady
    /// </summary>
    public class Translation
    {
        /// <summary>
        /// Názov jazyka - údaj z prekladového súboru pod Garminom v záhlaví surového GTT aj v položke "Názov v GPS"
        /// </summary>
        public string Name;
        /// <summary>
        /// Názov súboru bez cesty
        /// </summary>
        public string FileOnlyName;
        /// <summary>
        /// Názov súboru bez cesty a bez prípony (extension)
        /// To je hlavne užitočné pre uchovanie v .ini súbore
        /// </summary>
        public string FileOnlyNameNoExtension;
        /// <summary>
        /// Názov súboru aj s cestou
        /// </summary>
        public string FileNamePath;
        public string Author;
        public string Version;
        public string Note;

        /// <summary>
        /// Only the name and paths are set here; Author, Version and Note stay null until assigned.
        /// </summary>
        public Translation(string LanguageName, string TranslationFileName)
        {
            Name = LanguageName;

            FileNamePath = TranslationFileName;
            // For a path like "C:\x\sk.gtt" this gives "sk.gtt", and the next line gives "sk".
            FileOnlyName = Path.GetFileName(TranslationFileName);
            FileOnlyNameNoExtension = Path.GetFileNameWithoutExtension(TranslationFileName);
        }
    }
}
