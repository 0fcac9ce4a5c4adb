using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace Translator {

    /// <summary>
    /// A helper class that manages internationalization using an XML file.
    /// To use it, add the controls and classes to translate, then call TranslateAll()
    /// to apply the translation, or ExtractAll() to collect the current texts.
    /// To switch to another language at run-time, change the language file
    /// and then call TranslateAll() again.
    /// Translations are keyed by the component's name.
    /// </summary>
    public class Lang {
        #region members
        private List<String> supported = new List<string>() {          //Supported objects types
                    "Button",
                    "CheckBox",
                    "CheckedListBox",
                    "ComboBox",
                    "DateTimePicker",
                    "DomainUpDown",
                    "GroupBox",
                    "HScrollBar",
                    "Label",
                    "LinkLabel",
                    "ListBox",
                    "ListView",
                    "MaskedTextBox",
                    "MenuStrip",
                    "MonthCalendar",
                    "NumericUpDown",
                    "Panel",
                    "PictureBox",
                    "ProgressBar",
                    "RadioButton",
                    "TabPage",
                    "TextBox",
                    "ToolStripMenuItem",
                    "ToolStripSplitButton",
                    "ToolStripStatusLabel",
                    "TrackBar",
                    "TreeView",
                    "VScrollBar",
                    "WebBrowser"
                   };
        private String LanguageFile;                            //The translation file XML
        private List<object> translatedControls;                // The controls currently translated
        private List<object> translatedClass;                   // The classes currently translated
        private List<String> objectName;                        //Name of the objects tu translate
        private List<String> objectText;                        //The translated texts of the objects
        private List<String> objectHelp;                        //The help text of the objects
        private List<String> objectInfo;                        //The other infos of the objects
        #endregion members

        #region properties
        public String languageLanguage { get; set; }               //The language of the file
        public String languageAuthor{ get; set; }               //The author of the translation
        public String languageVersion{ get; set; }              //The translation version
        public String languageNote{ get; set; }                 //The language note
        private String languageFile                             //The XMLformat language file where retrieve translations
        {
            get { return LanguageFile; }
            set
            {
                LanguageFile = value;
                // Every assignment reloads the file. Because of this, the FileName constructor
                // loads immediately, and ChangeLanguageFile parses the file twice.
                ReloadLanguageFile();
            }
        }
        public bool Sorted { get; set; }   //True for sorting translations by name
        public bool Compact { get; set; }  //True for compacting the output XML language file
        #endregion properties

        #region constructors
        /// <summary>
        /// Construct a new language
        /// </summary>
        /// <param name="Name">The name of the language</param>
        /// <param name="Author">The author of the translation</param>
        /// <param name="Version">The version of the translation</param>
        /// <param name="Note">A tip for the translator</param>
        public Lang(String Name, String Author, String Version, String Note) {
            Initialize();
            languageLanguage = Name;
            languageAuthor = Author;
            languageVersion = Version;
            languageNote = Note;
        }

        /// <summary>
        /// Constructs a new language to translate-extract the user interface
        /// </summary>
        /// <param name="FileName">The language file to load or to create</param>
        public Lang(String FileName) {
            Initialize();
            languageFile = FileName;
        }
        #endregion constructors

        #region class handling
        /// <summary>
        /// Initialize the Language class
        /// </summary>
        private void Initialize() {
            objectName = new List<string>();
            objectText = new List<string>();
            objectHelp = new List<string>();
            objectInfo = new List<string>();
            translatedControls = new List<object>();
            translatedClass = new List<object>();
            // By default the output keeps file order and is indented.
            Sorted = false;
            Compact = false;
        }
        #endregion class handling

        #region editing translation
        /// <summary>
        /// Changes the file to handle and reloads the translations it contains.
        /// </summary>
        /// <param name="fileName">The new name of the file containing the user interface translations</param>
        public void ChangeLanguageFile(String fileName) {
            // The setter already calls ReloadLanguageFile, so the call below parses the file a
            // second time.
            languageFile = fileName;
            ReloadLanguageFile();
        }

        /// <summary>
        /// Reload the language stored in the file
        /// This should be done when the language file is loaded or changed.
        /// </summary>
        public void ReloadLanguageFile() {
            if (languageFile != null && languageFile != "" && File.Exists(languageFile)) {
                XmlTextReader XMLTranslation = null;
                try {
                    // The lists are cleared only when the file exists. For a missing or empty
                    // path, the previous translations stay loaded.
                    objectName.Clear();
                    objectText.Clear();
                    objectHelp.Clear();
                    objectInfo.Clear();
                    // The resolver is null, so no external entities or DTDs are fetched while
                    // reading.
                    XMLTranslation = new XmlTextReader(languageFile);
                    XMLTranslation.XmlResolver = null;
                    XmlNodeType type;
                    String elementName = "";
                    String lastElement = "";
                    String readTag = "";
                    int currentIndex = 0;
                    while (true) {
                        XMLTranslation.Read();
                        if (XMLTranslation.EOF) break;
                        // Read the type of node of this part of the XML
                        type = XMLTranslation.NodeType;
                        // Read the name of the node
                        elementName = XMLTranslation.Name;
                        // Read the value of the node
                        readTag = XMLTranslation.HasValue ? XMLTranslation.Value : "";
                        switch (type) {
                            case XmlNodeType.Element:
                                lastElement = elementName;
                                switch (elementName) {
                                    case "language":
                                    case "author":
                                    case "version":
                                    case "note":
                                    case "object":
                                        break;
                                    // A "name" element starts a new row. Text, help and info that
                                    // follow are written into this row, so in each object "name"
                                    // must come before its other fields. Fields placed before
                                    // "name" go to the previous row.
                                    case "name":
                                        // Brings the four lists back to a common length before a
                                        // row is added, so the index returned by AddNewToAll is
                                        // valid in all of them.
                                        NormalizeLists();
                                        currentIndex = AddNewToAll();
                                        break;
                                    case "text":
                                    case "help":
                                    case "info":
                                        break;
                                    default:
                                        break;
                                }
                                break;
                            case XmlNodeType.Text:
                                switch (lastElement) {
                                    case "language":
                                        languageLanguage = readTag;
                                        break;
                                    case "author":
                                        languageAuthor = readTag;
                                        break;
                                    case "version":
                                        languageVersion = readTag;
                                        break;
                                    case "note":
                                        languageNote = readTag;
                                        break;
                                    case "object":
                                        break;
                                    case "name":
                                        // currentIndex is -1 when text arrives between objects
                                        // before any "name" element, which makes the indexer
                                        // throw. That error is caught below and the parse stops
                                        // there.
                                        objectName[currentIndex] = readTag;
                                        break;
                                    case "text":
                                        objectText[currentIndex] = readTag;
                                        break;
                                    case "help":
                                        objectHelp[currentIndex] = readTag;
                                        break;
                                    case "info":
                                        objectInfo[currentIndex] = readTag;
                                        break;
                                    default:
                                        break;
                                }
                                break;
                            case XmlNodeType.EndElement:
                                lastElement = "";
                                if (elementName == "object")
                                    currentIndex = -1;  // Reset the index to avoid the last value to be updated due to
                                                        // some XML's closing tags containing text.
                                break;
                            default:
                                break;
                        }
                    }
                    XMLTranslation.Close();
                } catch (Exception) {
                    if (XMLTranslation != null) XMLTranslation.Close();
                    MessageBox.Show("Language file parsing error. Check file.");
                }
            }  
        }

        /// <summary>
        /// Adjust the size of the logical rows of all the lists with correct translation attributes
        /// </summary>
        private int AddNewToAll() {
            objectName.Add("");
            objectText.Add("");
            objectHelp.Add("");
            objectInfo.Add("");
            return objectName.Count - 1;
        }

        /// <summary>
        /// Adjust the rows with correct translation attributes
        /// </summary>
        private void NormalizeLists() {
            if (objectName.Count != objectText.Count ||
                objectText.Count != objectHelp.Count ||
                objectHelp.Count != objectInfo.Count) {
                // The shortest list length is taken as the length every list is trimmed toward.
                int min = objectName.Count;
                min = objectText.Count < min ? objectText.Count : min;
                min = objectHelp.Count < min ? objectHelp.Count : min;
                min = objectInfo.Count < min ? objectInfo.Count : min;
                if (objectName.Count > min)
                    objectName.RemoveRange(min + 1, objectName.Count - min - 1);
                if (objectText.Count > min)
                    objectText.RemoveRange(min + 1, objectText.Count - min - 1);
                if (objectHelp.Count > min)
                    objectHelp.RemoveRange(min + 1, objectHelp.Count - min - 1);
                if (objectInfo.Count > min)
                    objectInfo.RemoveRange(min + 1, objectInfo.Count - min - 1);
            }
        }

        /// <summary>
        /// Add a form to translate
        /// </summary>
        /// <param name="classInstance">The class instance to add to translation</param>
        /// <returns>True if the form wasn't already added, false if It was</returns>
        public bool AddClassToTranslate(Object classInstance) {
            // Registration uses Contains, so the same instance is never listed twice.
            if (!translatedClass.Contains(classInstance)) {
                translatedClass.Add(classInstance);
                return true;
            } else return false;
        }

        /// <summary>
        /// Remove a class from the collection of classes to be translated
        /// </summary>
        /// <param name="classInstance">The class instance to remove</param>
        /// <returns>True if the class was deleted, false if It wasn't</returns>
        public bool RemoveClassFromTranslate(Object classInstance) {
            if (translatedClass.Contains(classInstance)) {
                translatedClass.Remove(classInstance);
                return true;
            } else return false;
        }

        /// <summary>
        /// Add a control to translate
        /// </summary>
        /// <param name="controlInstance">The control instance to add to translation</param>
        /// <returns>True if the form wasn't already added, false if It was</returns>
        public bool AddControlToTranslate(Object controlInstance) {
            // The instance is stored as object and cast to Control only during translation or
            // extraction.
            if (!translatedControls.Contains(controlInstance)) {
                translatedControls.Add(controlInstance);
                return true;
            } else return false;
        }

        /// <summary>
        /// Remove a control from the collection of controls to be translated
        /// </summary>
        /// <param name="controlInstance">The control instance to remove</param>
        /// <returns>True if the control was deleted, false if It wasn't</returns>
        public bool RemoveControlFromTranslate(Object controlInstance) {
            if (translatedControls.Contains(controlInstance)) {
                translatedControls.Remove(controlInstance);
                return true;
            } else return false;
        }

        /// <summary>
        /// Remove the current translation
        /// </summary>
        public void ClearTranslation() {
            // Only the rows are cleared. The header fields and the registered controls and classes
            // stay.
            objectName.Clear();
            objectText.Clear();
            objectHelp.Clear();
            objectInfo.Clear();
        }
        #endregion editing translation

        #region save/open translation
        /// <summary>
        /// Save the current language
        /// </summary>
        /// <returns>True if the translation was correctly saved, false if It wasn't</returns>
        public bool Save() {
            // Save writes only when a file name was set, that is, after the FileName constructor
            // or ChangeLanguageFile.
            if (languageFile != null) return SaveAs(languageFile);
            else return false;
        }

        /// <summary>
        /// Save seriously the current language into another file
        /// </summary>
        /// <param name="fileName">The name of the destination file</param>
        /// <returns>True if the translation was correctly saved, false if It wasn't</returns>
        public bool SaveAs(String fileName) {
            XmlTextWriter XMLTranslation = null;
            try {
                // The old file is deleted before writing. If writing fails partway, false is
                // returned and the old content is gone.
                if (File.Exists(fileName)) File.Delete(fileName);
                XMLTranslation = new XmlTextWriter(fileName, Encoding.UTF8);
                // Compact writes everything on one line. Otherwise elements are indented.
                if (Compact)    XMLTranslation.Formatting = Formatting.None;
                else            XMLTranslation.Formatting = Formatting.Indented;
                XMLTranslation.WriteStartDocument();
                XMLTranslation.WriteStartElement("translation");
                XMLTranslation.WriteStartElement("about");
                // A null header value writes an empty element. The reader then sees no text node
                // and keeps its previous value.
                XMLTranslation.WriteElementString("language", languageLanguage);
                XMLTranslation.WriteElementString("author", languageAuthor);
                XMLTranslation.WriteElementString("version", languageVersion);
                XMLTranslation.WriteElementString("note", languageNote);
                XMLTranslation.WriteEndElement();
                XMLTranslation.WriteStartElement("body");
                int i = 0;
                int j = 0;
                // Sorting works on a copy of the names, so the row order in memory is unchanged.
                // Each name is mapped back with IndexOf, so with duplicate names the first row's
                // values are written for each duplicate.
                List<String> names = new List<String>(objectName);
                if (Sorted) names.Sort();
                while (i < names.Count) {
                    XMLTranslation.WriteStartElement("object");
                    j = objectName.IndexOf(names[i]);
                    XMLTranslation.WriteElementString("name", objectName[j]);
                    XMLTranslation.WriteElementString("text", objectText[j]);
                    XMLTranslation.WriteElementString("help", objectHelp[j]);
                    XMLTranslation.WriteElementString("info", objectInfo[j]);
                    XMLTranslation.WriteEndElement();
                    i++;
                }
                XMLTranslation.WriteEndElement();
                XMLTranslation.WriteEndDocument();
                XMLTranslation.Flush();
                XMLTranslation.Close();
                return true;
            } catch {
                if (XMLTranslation != null) XMLTranslation.Close();
                return false;
            }
        }
        #endregion save/open translation

        #region translate
        /// <summary>
        /// Translate everything
        /// </summary>
        public void TranslateAll() {
            // Controls are translated before classes. Both read the same rows, so the order does
            // not change the result.
            TranslateAllControls();
            TranslateAllClassText();
        }
        #endregion translate

        #region extract
        /// <summary>
        /// Extract everything
        /// </summary>
        public void ExtractAll() {
            // Extraction updates existing rows in place and appends unknown names. Rows read from
            // the file but not matched are kept, so a later Save writes them too.
            ExtractAllControls();
            ExtractAllClassText();
        }
        #endregion extract

        #region engine
        /// <summary>
        /// Translate all the supported Windows.Forms.Controls in the class referred
        /// </summary>
        private void TranslateAllControls() {
            String name;
            short uniquenessId;
            foreach (var window in translatedControls) {
                // The registered object must be a Control, or the cast throws. The window itself
                // is not in the list, because GetAllControls adds only descendants.
                foreach (Control ctrl in GetAllControls(new List<Control>(), (Control)window)) {
                    // If a control contains _NO_ inside, then will not be considered for translation
                    if (!ctrl.Name.Contains("_NO_") && supported.Contains(ctrl.GetType().Name)) {
                        name = ctrl.Name;
                        // The _NT_ and _NH_ markers are removed from the lookup key. The checks
                        // below still test the original ctrl.Name, so a marker keeps its effect
                        // while the key stays shared. For example, "save_NT_Button" is looked up
                        // as "saveButton".
                        if (name.Contains("_NT_") || name.Contains("_NH_"))
                            name = name.Replace("_NT_","").Replace("_NH_","");
                        // Since the source code doesn't allow 2 identical control names, use a 
                        // short type number at the end for identifying a icon uniquely.
                        // For example, _00, _01, _02...
                        uniquenessId = 0;
                        // Only the last character is checked. For example, "okButton2" becomes
                        // "okButton", so several controls can share one entry. A trailing "0"
                        // parses to 0 and is not stripped, so "okButton0" keeps its own key. A
                        // non-digit ending fails TryParse and leaves the id at 0.
                        if (name.Length > 0)
                            Int16.TryParse(name.Substring(name.Length - 1), out uniquenessId);
                        if (uniquenessId != 0)
                            name = name.Substring(0, name.Length - 1);
                        if (objectName.Contains(name)) {
                            // _NT_ leaves the current Text untouched and _NH_ leaves the current
                            // Tag untouched. Help texts are stored in Tag.
                            if (!ctrl.Name.Contains("_NT_"))
                                ctrl.Text = objectText[objectName.IndexOf(name)];
                            if (!ctrl.Name.Contains("_NH_"))
                                ctrl.Tag = objectHelp[objectName.IndexOf(name)];
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Extract all the supported Windows.Forms.Controls in the class referred
        /// </summary>
        private void ExtractAllControls() {
            String name;
            short uniqueness;
            foreach (var window in translatedControls)
                foreach (Control ctrl in GetAllControls(new List<Control>(), (Control)window)) {
                    // If a control contains _NO_ inside, then will not be considered for translation
                    if (!ctrl.Name.Contains("_NO_") && supported.Contains(ctrl.GetType().Name)) {
                        name = ctrl.Name;
                        if (name.Contains("_NT_") || name.Contains("_NH_"))
                            name = name.Replace("_NT_", "").Replace("_NH_", "");
                        // Since the source code doesn't allow 2 identical control names, use a 
                        // short type number at the end for identifying a icon uniquely.
                        // For example, _00, _01, _02...
                        uniqueness = 0; 
                        // Same key rule as in TranslateAllControls: "okButton2" is stored as
                        // "okButton". This lets several numbered controls share the text of the
                        // first one extracted.
                        if (name.Length > 0)
                            Int16.TryParse(name.Substring(name.Length - 1), out uniqueness);
                        if (uniqueness != 0)
                            name = name.Substring(0, name.Length - 1);
                        if (objectName.Contains(name)) {
                            if (!ctrl.Name.Contains("_NT_"))
                                objectText[objectName.IndexOf(name)] = ctrl.Text;
                            else
                                objectText[objectName.IndexOf(name)] = "";
                            if (!ctrl.Name.Contains("_NH_"))
                                objectHelp[objectName.IndexOf(name)] = ctrl.Tag as String;
                            else
                                objectHelp[objectName.IndexOf(name)] = "";
                        }
                        else {
                            // New entries are appended to all four lists in step, so the lists
                            // keep equal length and the same index always refers to the same
                            // object.
                            objectName.Add(name);
                            if (!ctrl.Name.Contains("_NT_"))
                                objectText.Add(ctrl.Text);
                            else
                                objectText.Add("");
                            if (!ctrl.Name.Contains("_NH_"))
                                objectHelp.Add(ctrl.Tag as String);
                            else
                                objectHelp.Add("");
                            objectInfo.Add("");
                        }
                    }
                }
        }

        /// <summary>
        /// Translate all the strings inside the class (useful for non-ui classes)
        /// </summary>
        private void TranslateAllClassText() {
            foreach (var cls in translatedClass) {
                PropertyInfo[] props = cls.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance);
                for (int i = 0; i < props.Length; i++) {
                    // Only public, writable string properties whose name matches an entry are set.
                    // The help and info fields are not used for classes.
                    if (props[i].PropertyType == typeof(String) && props[i].CanWrite && objectName.Contains(props[i].Name))
                        props[i].SetValue(cls, objectText[objectName.IndexOf(props[i].Name)], null);
                } 
            }
        }

        /// <summary>
        /// Extraction of all the strings inside the class (useful for non-ui classes)
        /// </summary>
        private void ExtractAllClassText() {
            foreach (var cls in translatedClass) {
                PropertyInfo[] props = cls.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance);
                for (int i = 0; i < props.Length; i++) {
                    // Unlike translation, this also collects read-only string properties. GetValue
                    // on a property without a getter would throw.
                    if (props[i].PropertyType == typeof(String)) {
                        if (objectName.Contains(props[i].Name))
                            objectText[objectName.IndexOf(props[i].Name)] = (String)props[i].GetValue(cls, null);
                        else {
                            // All four lists get a row so that index alignment holds.
                            objectName.Add(props[i].Name);
                            objectText.Add((String)props[i].GetValue(cls, null));
                            objectHelp.Add("");
                            objectInfo.Add("");
                        }

                    }
                }
            }
        }
        #endregion engine

        #region informative
        /// <summary>
        /// Retrieve the string assigned to a specific UI element
        /// </summary>
        /// <param name="elementName">The specific element to retrieve</param>
        /// <returns>The requested translated string or an empty one if It wasn't found</returns>
        public String getTextFor(String elementName) {
            // Lookups are exact and case-sensitive. An unknown name returns an empty string, never
            // null.
            if (objectName.Contains(elementName))
                return objectText[objectName.IndexOf(elementName)];
            else
                return "";
        }

        /// <summary>
        /// Retrieve the help string assigned to a specific UI element
        /// </summary>
        /// <param name="elementName">The specific element to retrieve</param>
        /// <returns>The requested translated help string or an empty one if It wasn't found</returns>
        public String getHelpFor(String elementName) {
            if (objectName.Contains(elementName))
                return objectHelp[objectName.IndexOf(elementName)];
            else
                return "";
        }

        /// <summary>
        /// Retrieve the other informations assigned to a specific UI element
        /// </summary>
        /// <param name="elementName">The specific element to retrieve</param>
        /// <returns>The requested translation noteds or an empty one if It wasn't found</returns>
        public String getNoteFor(String elementName) {
            if (objectName.Contains(elementName))
                return objectInfo[objectName.IndexOf(elementName)];
            else
                return "";
        }
        #endregion informative

        #region language files helpers
        /// <summary>
        /// Get the file names of all loadable translations
        /// </summary>
        /// <param name="directory">The directory to look into</param>
        /// <returns>A list with the file names of all loadable languages</returns>
        public static List<String> GetAllTranslationsFilenames(String directory) {
            // Returns only the paths, in the same order as GetAllTranslations.
            List<String> Distillation = new List<string>();
            // Get the information
            List<Translation> translations = GetAllTranslations(directory);
            // Dissolve the class into a list of string of filenames
            foreach (Translation trans in translations)
                Distillation.Add(trans.FileNamePath);
            // Return that
            return Distillation;
        }

        /// <summary>
        /// Get all loadable translations into Translation instances
        /// </summary>
        /// <param name="directory">The directory to look into</param>
        /// <returns>A list with all the information translations containing all loadable languages</returns>
        public static List<Translation> GetAllTranslations(String directory) {
            List<Translation> translations = new List<Translation>();
            Translation newTranslation;
            if (Directory.Exists(directory)) {
                // Every file in the folder is tried, whatever its extension. Only files that fail
                // to parse are left out.
                foreach (String file in Directory.GetFiles(directory)) {
                    newTranslation = CheckTranslation(file);
                    if (newTranslation != null)
                        translations.Add(newTranslation);
                }
            }
            return translations;
        }

        /// <summary>
        /// Load a language file and return the informations loaded into a Translation
        /// class.
        /// </summary>
        /// <param name="filename">The language file to parse</param>
        /// <returns>The inside informations dissolved into the Translation class or 
        /// null if the class is not supported or file is corrupted</returns>
        private static Translation CheckTranslation(String filename) {
            String language = "";
            String author = "";
            String version = "";
            String note = "";
            bool   success;

            // Reads only the header. Parsing stops as soon as "body" opens, so large object lists
            // are never read. Any read error, such as a file that is not XML or a missing file,
            // makes this method return null.
            XmlTextReader XMLTranslation = null;
            try {
                // Read the file incrementally checking content
                XMLTranslation = new XmlTextReader(filename);
                XMLTranslation.XmlResolver = null;
                XmlNodeType type;
                String elementName = "";
                String previousElement = "";
                // Set only when a "body" element starts. The loop also ends at end of file, so any
                // well-formed XML file, even one with no "about" or "body" section, is returned as
                // a Translation with empty fields.
                bool EndOfSteam = false;
                String Content;
                do {
                    XMLTranslation.Read();
                    if (XMLTranslation.EOF) break;
                    // Read the type of node of this part of the XML
                    type = XMLTranslation.NodeType;
                    // Read the name of the node
                    elementName = XMLTranslation.Name;
                    // Read the value of the node
                    Content = XMLTranslation.HasValue ? XMLTranslation.Value : "";
                    switch (type) {
                        case XmlNodeType.Element:
                            previousElement = elementName;
                            switch (elementName) {
                                case "language":
                                case "author":
                                case "version":
                                case "note":
                                    break;
                                // Only when we find the body we can exit
                                case "body":
                                    EndOfSteam = true;
                                    break;
                                default:
                                    break;
                            }
                            break;
                        case XmlNodeType.Text:
                            switch (previousElement) {
                                case "language":
                                    language = Content;
                                    break;
                                case "author":
                                    author = Content;
                                    break;
                                case "version":
                                    version = Content;
                                    break;
                                case "note":
                                    note = Content;
                                    break;
                                default:
                                    break;
                            }
                            break;
                        default:
                            break;
                    }
                } while (!EndOfSteam);
                XMLTranslation.Close();
                success = true;
            } catch {
                if (XMLTranslation != null) XMLTranslation.Close();
                success = false;
            }

            // The filename is kept as given, so the path returned is relative or absolute exactly
            // as Directory.GetFiles produced it.
            if (success) {
                Translation trans = new Translation(language, filename);
                trans.Author = author;
                trans.Version = version;
                trans.Note = note;
                return trans;
            } else return null;
        }
        #endregion language files helpers

        #region class helpers
        /// <summary>
        /// Finds control of with a given name
        /// </summary>
        /// <param name="parentControl">Top level control for the search</param>
        /// <param name="controlName">Name of the control we are searching for</param>
        /// <returns>Control with the specified name or null if control not found</returns>
        public static Control FindControl(Control parentControl, String controlName) {
            // Depth-first search. The parent itself is checked first, and the first match in child
            // order wins.
            if (parentControl.Name == controlName) // Matching itself, return it
                return parentControl;
            foreach (Control child in parentControl.Controls) // Searching all childs
            {
                Control ctrl = FindControl(child, controlName);
                if (ctrl != null)
                    return ctrl;
            }

            return null; // Returning null if nothing is found
        }

        /// <summary>
        /// Get all the controls of the Form recoursively, for deep searching.
        /// Only controls whose type is exactly the one declared in controlType are added,
        /// while the children of every control are searched as well.
        /// </summary>
        /// <param name="controls">The list where controls will be added</param>
        /// <param name="controlType">The exact type of control to retrieve</param>
        /// <param name="parent">The form containg controls</param>
        /// <returns>A list with all controls with that type</returns>
        public static List<Control> GetAllControls(List<Control> controls, Type controlType, Control parent) {
            foreach (Control ctrl in parent.Controls) {
                // The type must match exactly; derived types are not added. Children of every
                // control are searched, whether or not the control itself matched.
                if (ctrl.GetType() == controlType)
                    controls.Add(ctrl);
                if (ctrl.Controls.Count > 0)
                    controls = GetAllControls(controls, controlType, ctrl);
            }
            return controls;
        }

        /// <summary>
        /// Get all the controls of the Form recoursively, for deep searching.
        /// All permitted controls are added.
        /// </summary>
        /// <param name="controls">The list where controls will be added</param>
        /// <param name="parent">The form containg controls</param>
        /// <returns>A list with all controls with that type</returns>
        public static List<Control> GetAllControls(List<Control> controls, Control parent) {
            foreach (Control ctrl in parent.Controls) {
                // Adds only descendants of parent, never parent itself. The same list is filled
                // and returned.
                controls.Add(ctrl);
                if (ctrl.Controls.Count > 0)
                    controls = GetAllControls(controls, ctrl);
            }
            return controls;
        }
        #endregion class helpers
    }
}
