/*
 * Tests Lang against a temporary folder. xUnit creates a new class instance per test, so each test
 * gets its own folder, created in the constructor and deleted in Dispose. WriteFile and Row build
 * translation files with a fixed header, and MarkedForm supplies controls whose names carry the
 * markers and numeric suffixes being checked. The tests cover extraction from controls and
 * classes, translation back into them, saving and reloading, lookup of unknown names, and listing
 * translation files.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GarminTXTextractor;
using Translator;
using Xunit;

namespace GarminTXTextractor.Tests
{
    public class LangTests : IDisposable
    {
        /// <summary>
        /// Format "N" gives 32 hex digits without hyphens, which makes a unique folder name per
        /// test instance.
        /// </summary>
        private readonly string directory = Path.Combine(Path.GetTempPath(), "LangTests-" + Guid.NewGuid().ToString("N"));

        public LangTests()
        {
            Directory.CreateDirectory(directory);
        }

        public void Dispose()
        {
            // The delete is recursive, so it also removes every file the test wrote.
            Directory.Delete(directory, true);
        }

        /// <summary>
        /// Has one writable string, one read-only string and one int property, to show which kinds
        /// of property Lang reads and which it writes.
        /// </summary>
        private class Texts
        {
            public string str_Writable { get; set; }
            public string str_ReadOnly { get { return "pevný"; } }
            public int int_Number { get; set; }
        }

        /// <summary>
        /// lbl_Title2 shares its base name with lbl_Title, lbl_Zero0 ends in 0, lbl_Count has a
        /// non-string Tag, and the two buttons sit inside a panel with markers in the middle of
        /// their names.
        /// </summary>
        private static Form MarkedForm()
        {
            Form form = new Form();
            form.Controls.Add(new Label { Name = "lbl_Title", Text = "Titulok" });
            form.Controls.Add(new Label { Name = "lbl_Title2", Text = "Druhý" });
            form.Controls.Add(new Label { Name = "lbl_Zero0", Text = "Nula" });
            form.Controls.Add(new Label { Name = "lbl_Skip_NO_", Text = "Vynechaný" });
            form.Controls.Add(new Label { Name = "lbl_Count", Text = "Počet", Tag = 5 });
            Panel panel = new Panel { Name = "pnl_Box" };
            panel.Controls.Add(new Button { Name = "btn__NT_Save", Text = "Uložiť", Tag = "pomoc k uloženiu" });
            panel.Controls.Add(new Button { Name = "btn__NH_Open", Text = "Otvoriť", Tag = "pomoc k otvoreniu" });
            form.Controls.Add(panel);
            return form;
        }

        private string WriteFile(string name, string body)
        {
            string path = Path.Combine(directory, name);
            // The body is inserted unescaped, so any text passed through Row must already be valid
            // XML.
            File.WriteAllText(path, "<?xml version=\"1.0\" encoding=\"utf-8\"?><translation><about><language>Test</language>"
                + "<author>A</author><version>2</version><note>N</note></about><body>" + body + "</body></translation>");
            return path;
        }

        private static string Row(string name, string text, string help)
        {
            return "<object><name>" + name + "</name><text>" + text + "</text><help>" + help + "</help><info /></object>";
        }

        [Fact]
        public void ReadmeExampleWritesAboutControlsAndStrings()
        {
            // The file does not exist yet; Save is expected to create it at this path.
            string file = Path.Combine(directory, "Novy.xml");
            Lang lang = new Lang(file);
            lang.AddControlToTranslate(new About());
            lang.AddClassToTranslate(new Strings());
            lang.ExtractAll();
            Assert.True(lang.Save());

            Lang written = new Lang(file);
            Assert.Equal("Príručka", written.getTextFor("btn_Documentation"));
            Assert.Equal("guide-sk.pdf", written.getTextFor("lbl_GuideFilename"));
            Assert.Equal(new Strings().str_BasicHelpText, written.getTextFor("str_BasicHelpText"));
        }

        [Fact]
        public void ExtractAllAppliesMarkersAndNumberedNames()
        {
            Lang lang = new Lang(null);
            lang.AddControlToTranslate(MarkedForm());
            lang.ExtractAll();

            // lbl_Title gets Druhý, the text of lbl_Title2, so the numbered control is stored
            // under its base name and the later control's text wins, leaving the lbl_Title2 key
            // empty.
            Assert.Equal("Druhý", lang.getTextFor("lbl_Title"));
            // A trailing 0 is not folded into a base name, so lbl_Zero0 keeps its own entry.
            Assert.Equal("Nula", lang.getTextFor("lbl_Zero0"));
            Assert.Equal("", lang.getTextFor("lbl_Title2"));
            Assert.Equal("", lang.getTextFor("lbl_Skip_NO_"));
            Assert.Equal("Počet", lang.getTextFor("lbl_Count"));
            // With _NT_ the text is left empty and the Tag is stored as help, under the name
            // without the marker (btn_Save); with _NH_ it is the other way round for btn_Open.
            Assert.Equal("", lang.getTextFor("btn_Save"));
            Assert.Equal("pomoc k uloženiu", lang.getHelpFor("btn_Save"));
            Assert.Equal("Otvoriť", lang.getTextFor("btn_Open"));
            Assert.Equal("", lang.getHelpFor("btn_Open"));
        }

        [Fact]
        public void TranslateAllAppliesMarkersAndNumberedNames()
        {
            Lang lang = new Lang(WriteFile("Test.xml",
                Row("lbl_Title", "Title", "help") + Row("lbl_Zero", "Zero", "") + Row("lbl_Skip_NO_", "Skipped", "")
                + Row("btn_Save", "Save", "save help") + Row("btn_Open", "Open", "open help")));
            Form form = MarkedForm();
            lang.AddControlToTranslate(form);
            lang.TranslateAll();

            Assert.Equal("Title", form.Controls["lbl_Title"].Text);
            Assert.Equal("help", form.Controls["lbl_Title"].Tag);
            // On translation the numbered lbl_Title2 takes the lbl_Title row, whereas lbl_Zero0
            // keeps Nula even though a lbl_Zero row exists.
            Assert.Equal("Title", form.Controls["lbl_Title2"].Text);
            Assert.Equal("Nula", form.Controls["lbl_Zero0"].Text);
            Assert.Equal("Vynechaný", form.Controls["lbl_Skip_NO_"].Text);
            Control save = Lang.FindControl(form, "btn__NT_Save");
            // The _NT_ button keeps its own text and only takes the help, while the _NH_ button
            // below takes the text and keeps its own Tag.
            Assert.Equal("Uložiť", save.Text);
            Assert.Equal("save help", save.Tag);
            Control open = Lang.FindControl(form, "btn__NH_Open");
            Assert.Equal("Open", open.Text);
            Assert.Equal("pomoc k otvoreniu", open.Tag);
        }

        [Fact]
        public void ClassStringPropertiesAreExtractedAndWritableOnesTranslated()
        {
            Lang extract = new Lang(null);
            extract.AddClassToTranslate(new Texts { str_Writable = "zapisovateľný" });
            extract.ExtractAll();
            Assert.Equal("zapisovateľný", extract.getTextFor("str_Writable"));
            Assert.Equal("pevný", extract.getTextFor("str_ReadOnly"));
            // Non-string properties are left out of extraction, so their lookup gives the empty
            // string.
            Assert.Equal("", extract.getTextFor("int_Number"));

            Lang translate = new Lang(WriteFile("Texts.xml",
                Row("str_Writable", "writable", "") + Row("str_ReadOnly", "fixed", "") + Row("int_Number", "7", "")));
            Texts texts = new Texts { int_Number = 3 };
            translate.AddClassToTranslate(texts);
            translate.TranslateAll();
            Assert.Equal("writable", texts.str_Writable);
            // The read-only and int properties keep their values, even though the file has rows
            // for them.
            Assert.Equal("pevný", texts.str_ReadOnly);
            Assert.Equal(3, texts.int_Number);
        }

        [Fact]
        public void SaveAsSortedAndCompactIsReadBackByNewLang()
        {
            Lang lang = new Lang("Test", "A", "2", "N");
            lang.AddClassToTranslate(new Texts { str_Writable = "prvý\nriadok" });
            lang.ExtractAll();
            // Sorted orders the entries by name, so str_ReadOnly comes before str_Writable;
            // Compact writes no line break before tags, yet the newline inside a value still
            // survives the round trip.
            lang.Sorted = true;
            lang.Compact = true;
            string file = Path.Combine(directory, "Sorted.xml");
            Assert.True(lang.SaveAs(file));

            string content = File.ReadAllText(file);
            Assert.DoesNotContain("\n<", content);
            Assert.True(content.IndexOf("<name>str_ReadOnly</name>") < content.IndexOf("<name>str_Writable</name>"));
            Lang read = new Lang(file);
            Assert.Equal("Test", read.languageLanguage);
            Assert.Equal("N", read.languageNote);
            Assert.Equal("prvý\nriadok", read.getTextFor("str_Writable"));
            Assert.Equal("pevný", read.getTextFor("str_ReadOnly"));
            // A Lang built from header values has no file path, so Save returns false and SaveAs
            // is needed.
            Assert.False(new Lang("Test", "A", "2", "N").Save());
        }

        [Fact]
        public void LookupOfUnknownNameGivesEmptyString()
        {
            Lang lang = new Lang(WriteFile("Test.xml", Row("lbl_Title", "Title", "help")));
            Assert.Equal("", lang.getTextFor("lbl_Unknown"));
            Assert.Equal("", lang.getHelpFor("lbl_Unknown"));
            Assert.Equal("", lang.getNoteFor("lbl_Unknown"));
            // Lookup is case-sensitive: lbl_title does not find the lbl_Title row.
            Assert.Equal("", lang.getTextFor("lbl_title"));
        }

        [Fact]
        public void GetAllTranslationsReadsHeaderAndLeavesOutNonXml()
        {
            string file = WriteFile("Test.xml", Row("lbl_Title", "Title", "help"));
            File.WriteAllText(Path.Combine(directory, "readme.txt"), "nie je XML");

            Translation translation = Assert.Single(Lang.GetAllTranslations(directory));
            Assert.Equal("Test", translation.Name);
            Assert.Equal("A", translation.Author);
            Assert.Equal("2", translation.Version);
            Assert.Equal("N", translation.Note);
            Assert.Equal(file, translation.FileNamePath);
            // A folder that does not exist gives an empty list instead of an exception.
            Assert.Empty(Lang.GetAllTranslations(Path.Combine(directory, "chyba")));
        }
    }
}
