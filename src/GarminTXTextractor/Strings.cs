/*
 * Holds the program's Slovak message texts as public settable properties, and the constructor
 * fills each one with its default. Many entries are fragments that callers join with runtime
 * values, which is why some begin or end with spaces, newlines or an open quote. Because every
 * setter is public, any text can be replaced after construction, for example to change the
 * language.
 */
namespace GarminTXTextractor
{
    public class Strings
    {
        // Pre okno vyberu prekladu
        public string str_SelectPrimaryGTTFile { get; set; }
        /// <summary>
        /// Starts with a space because it is appended directly after another name.
        /// </summary>
        public string str_PlusChanges { get; set; }

        // Dlhe retazce pre okna s hlaseniami
        public string str_DuplicityWarningPartA { get; set; }
        /// <summary>
        /// Read after PartA plus the tag: PartA ends with a newline, and the leading "\n\n" here
        /// leaves a blank line before the explanation.
        /// </summary>
        public string str_DuplicityWarningPartB { get; set; }
        /// <summary>
        /// Ends with "sidx " so that an identifier can be appended directly.
        /// </summary>
        public string str_UnpairBitWarning { get; set; }
        /// <summary>
        /// Ends with "sidx: " and, like the previous entry, expects an identifier after it.
        /// </summary>
        public string str_EndStringError { get; set; }

        // Chybove spravy
        public string str_PrimaryGTTNotOpened { get; set; }

        // Statusbar
        public string str_OpenPrimaryGTT { get; set; }
        public string str_BasicHelpText { get; set; }
        /// <summary>
        /// Joined as LineLength + count + Chars, so a count of 12 reads "Dĺžka riadku: 12 znakov."
        /// </summary>
        public string str_LineLength { get; set; }
        public string str_Chars { get; set; }
        public string str_SelectedTagNotTranslated { get; set; }
        /// <summary>
        /// Sum, LongestRow and CharsB carry the spaces and parenthesis needed to read as "Spolu 40
        /// (najdlhší riadok 12 znakov)" when numbers are placed between them.
        /// </summary>
        public string str_Sum { get; set; }
        public string str_LongestRow { get; set; }
        public string str_CharsB { get; set; }

        // Editacia textov
        public string str_AddTagWarningA { get; set; }
        /// <summary>
        /// Begins with a newline so that the tag name placed after str_AddTagWarningA stays on its
        /// own line.
        /// </summary>
        public string str_AddTagWarningB { get; set; }
        public string str_TagNotExistEdit { get; set; }

        // Kombinacia filtrov
        public string str_SelectionConflict { get; set; }
        /// <summary>
        /// The two messages cover the two directions of the same conflict: this one switches the
        /// "Iba nepreložené" option off, and the next one switches to the full list instead.
        /// </summary>
        public string str_TranslatedWarning { get; set; }
        public string str_NoTransWarning { get; set; }

        // Pre okno Ukladania
        public string str_SelectTranslationFile { get; set; }
        public string str_ExistPNumSave { get; set; }
        /// <summary>
        /// Long warning text, separated from str_ExistPNumSave, which is short enough to serve as a
        /// title.
        /// </summary>
        public string str_ExistPNumSaveMSG { get; set; }
        public string str_SetFileToReplace { get; set; }
        public string str_BadFormat { get; set; }
        public string str_BadFormatMSG { get; set; }
        /// <summary>
        /// str_SelectedFileA opens a quote that str_ContainPNum closes, giving SelectedFileA + file
        /// + ContainPNum + number + RealyBackup.
        /// </summary>
        public string str_SelectedFileA { get; set; }
        public string str_ContainPNum { get; set; }
        public string str_RealyBackup { get; set; }
        public string str_ReplaceFile { get; set; }
        public string str_NotReplaced { get; set; }

        // Kontrola pred uložením
        public string str_LangWarning { get; set; }
        /// <summary>
        /// Each pre-save warning ends with "\n\n", so any subset can be joined after the str_Errors
        /// heading and still print as separate paragraphs.
        /// </summary>
        public string str_DescWarning { get; set; }
        public string str_TypWarning { get; set; }
        public string str_SortWarning { get; set; }
        public string str_CPageWarning { get; set; }
        public string str_PNumWarning { get; set; }
        public string str_VersionWarning { get; set; }
        /// <summary>
        /// Heading placed before the joined warnings, while str_SaveBreak fits as a short title.
        /// </summary>
        public string str_Errors { get; set; }
        public string str_SaveBreak { get; set; }

        // Ukladanie a zalohovanie
        public string str_BackOverwriteA { get; set; }
        /// <summary>
        /// Lists what Yes, No and Cancel each do, so it matches a three-button message box and
        /// should change together with the handling of those three answers.
        /// </summary>
        public string str_BackOverwriteB { get; set; }
        public string str_ExistBackup { get; set; }

        // Chybove spravy
        public string str_ExistTagTrans { get; set; }
        /// <summary>
        /// Begins with a space because it is appended after a name, such as a tag or a translation.
        /// </summary>
        public string str_NotInTransTag { get; set; }

        // Informacny text
        public string str_GarminDirectoryFind { get; set; }
        /// <summary>
        /// Holds the same "guide-sk.pdf" value as the hidden label in About, but About reads its
        /// label and not this property, so the two must be changed separately.
        /// </summary>
        public string str_GuideFilename { get; set; }


        /// <summary>
        /// Every property gets its default here, so a new instance never holds null texts.
        /// </summary>
        public Strings()
        {
            str_SelectPrimaryGTTFile = "Vyberte primárny súbor prekladu na úpravu";
            str_PlusChanges = " + úpravy";

            str_DuplicityWarningPartA = "Pozor, bol identifikovaný duplicitný tag:\n";
            str_DuplicityWarningPartB = "\n\nTento tag bude v zozname iba raz, s prvým prekladom.";
            str_UnpairBitWarning = "Pozor, nepárny bit.\nBude pravdepodobne potrebná kontrola pre sidx ";
            str_EndStringError = "Pozor, nenajdeny koniec retazca.\nData pravdepodobne nebudu spravne.\n\nIdentifikator sidx: ";

            str_PrimaryGTTNotOpened = "Nie je otvorený primárny súbor";

            str_OpenPrimaryGTT = "Prosím, najprv načítajte primárny GTT\nsúbor prekladu pomocou tlačidla GTT.";
            str_BasicHelpText = "Pre zobrazenie nápovedy, podržte kurzor nad požadovanou časťou programu. Používateľskú príručku nájdete v ponuke vpravo za verziou programu.";
            str_LineLength = "Dĺžka riadku: ";
            str_Chars = " znakov.";
            str_SelectedTagNotTranslated = "Vybraný tag nie je preložený";
            str_Sum = "Spolu ";
            str_LongestRow = " (najdlhší riadok ";
            str_CharsB = " znakov)";
            
            str_AddTagWarningA = "Prosím, najprv pridajte nový tag ak upravujete jeho preklad.\nTag s označením: ";
            str_AddTagWarningB = "\nsa v súčasnosti v zozname prekladu nenachádza.";
            str_TagNotExistEdit = "Pokus o úpravu neexistujúceho tagu";
            
            str_SelectionConflict = "Konflikt vo výbere možností";            
            str_TranslatedWarning = "Zapnutie volieb \"Doteraz preložené\" a \"Iba nepreložené\" sa vzájomne vylučujú.\nVoľba \"Iba nepreložené\" sa vypína.";
            str_NoTransWarning = "Zapnutie volieb \"Doteraz preložené\" a \"Iba nepreložené\" sa vzájomne vylučujú.\nPrepínam na zoznam \"Všetko (GCD aj GTT)\".";

            str_SelectTranslationFile = "Vyberte názov ukladaného súboru prekladu";
            str_ExistPNumSave = "Ukladanie s existujúcim Pnum číslom";
            str_ExistPNumSaveMSG = "Pozor! \n\nTento režim nahradí iný jazyk v GPS zariadení \nza aktuálny preklad, pričom zachová PNum identifikátor \npôvodného jazyka.\n\nZ nahradzovaného jazyka bude vytvorená záloha.";
            str_SetFileToReplace = "Vyberte nahradzovaný súbor";
            str_BadFormat = "Nesprávny formát súboru";
            str_BadFormatMSG = "Pravdepodobne ste nevybrali správny formát.\nPnum číslo nebolo identifikované.\n\nUložte preklad bežným spôsobom, alebo \nvyberte korektný GTT súbor na nahradenie.";
            str_SelectedFileA = "Vybraný súbor \"";
            str_ContainPNum = "\" obsahuje \nPnum číslo: ";
            str_RealyBackup = "\n\nSkutočne chcete zálohovať tento súbor \na nahradiť ho aktuálnym prekladom?";
            str_ReplaceFile = "Nahradenie súboru ";
            str_NotReplaced = "Zvolený súbor nebol nahradený.\nPôvodné Pnum číslo bolo obnovené.";

            str_LangWarning = "Chýba označenie jazyka v textovom poli \"Názov v GPS\"!\n\n";         // określ jazyk w polu 'Nazwa w GPS'
            str_DescWarning = "Chýba popis prekladu v textovom poli \"Popis\"!\n\n";
            str_TypWarning = "Nie je vybraná žiadna možnosť v zozname \"Typ\" prekladu!\n\n";    // wybierz typ z listy 'Rodzaj'
            str_SortWarning = "Nie je vyplnené pole \"Sort\"!\n\n";                               // nie określono sortowania w polu 'Sort'
            str_CPageWarning = "Chýba označenie použitého kódovania v poli \"Code Page\"!\n\n";      // wybierz z listy 'Code Page'
            str_PNumWarning = "Nie je vyplnené \"PNum\" číslo identifikujúci preklad!\n\n";          // wypełnij pole 'PNum'
            str_VersionWarning = "Nie je vyplnená \"Verzia\" prekladu!\n\n";           // wypełnij pole 'Wersja'
            str_Errors = "Identifikované chyby:\n\n";           // Wykryto błędy:
            str_SaveBreak = "Nie je možné pokračovať v uložení";   // nie może kontynuować zapisu

            str_BackOverwriteA = "Súbor so zálohou už existuje a bude prepísaný \naktuálnym súborom ";
            str_BackOverwriteB = "\n\nÁno - pokračovať a prepísať súbor zálohy\nNie - pokračovať ale neprepisovať existujúcu zálohu\nZrušiť - neukladať nový preklad";
            str_ExistBackup = "Existujúca záloha";

            str_ExistTagTrans = "Takýto tag už je zaradený vo vybranom preklade.\nZoznam tagov z prekladu zobrazíte prepnutím na \n\"Doteraz preložené\" a vymazaním filtrov.";
            str_NotInTransTag = " preklad neobsahuje!\nZoznam tagov z prekladu zobrazíte prepnutím na \n\"Doteraz preložené\" a vymazaním filtrov.";

            // Ends with ": " so that a directory path can be appended.
            str_GarminDirectoryFind = "Bolo identifikované zariadenie Garmin. Prístup k prekladom v adresári: ";
            str_GuideFilename = "guide-sk.pdf";
        }
    }
}
