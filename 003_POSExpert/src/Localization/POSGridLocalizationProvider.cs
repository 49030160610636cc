/*
 * Supplies Czech text for the Telerik grid's built-in strings, keyed by the ids the grid asks for,
 * and passes everything else to the stock provider. The Culture property reads the current
 * thread's UI culture on every lookup. GetLocalizedString switches first on that culture's name
 * and then on the id, so changing CurrentUICulture at run time changes the text that later lookups
 * return. English cultures, unlisted cultures and Czech ids with no case here all get their text
 * from base.GetLocalizedString.
 */
using System.Globalization;
using System.Threading;
using Telerik.WinControls.UI.Localization;

namespace POS.Expert.Localization
{
    /// <summary>
    /// Only Culture and GetLocalizedString are overridden, so all other behaviour comes from
    /// RadGridLocalizationProvider.
    /// </summary>
    class POSGridLocalizationProvider : RadGridLocalizationProvider
    {
        /// <summary>
        /// Nothing is stored: the getter runs on every access, so it reflects the thread doing the
        /// lookup and that thread's UI culture at that moment.
        /// </summary>
        public override CultureInfo Culture
        {
            get
            {
                return Thread.CurrentThread.CurrentUICulture;
            }
        }

        /// <summary>
        /// Matching is exact and case-sensitive on both the culture name and the id. With
        /// CurrentUICulture cs-CZ, the id "SortAscendingMenuItem" returns "Třídit vzestupně", while
        /// "sortascendingmenuitem" matches no case and falls through to the base text.
        /// </summary>
        public override string GetLocalizedString(string id)
        {

            // Only the four names listed are recognised. A regional variant such as en-GB, or any
            // other language, lands in the outer default and gets the base text.
            switch (this.Culture.Name)
            {
                // English defers to the base provider, which gives the same result as the outer
                // default; listing these names adds no separate behaviour.
                case "en-US":
                case "en":
                    return base.GetLocalizedString(id);
                // Both the neutral cs culture and the specific cs-CZ culture get the same Czech
                // table.
                case "cs-CZ":
                case "cs":
                    switch (id)
                    {
                        // Case labels in a C# switch must be unique, so each id maps to exactly
                        // one text, although several ids share the same Czech wording.
                        case "AddNewRowString":
                            return "Klikněte sem pro přidání dalšího záznamu";
                        case "BestFitMenuItem":
                            return "Uspořádat nejépe";
        		case "ClearSortingMenuItem":
    			return "Zrušit třídění";
    	 	case "ClearValueMenuItem":
      			return "Vymazat hodnotu buňky";
		case "ColumnChooserFormCaption":
			return "Volba sloupců";
		case "ColumnChooserFormMessage":
			// The escaped backslash puts a literal backslash followed by n into the returned text,
			// not a line break.
			return "Přetáhněte sem záhlaví sloupce \\n pro odstranění tohoto sloupce z tabulky.";
		case "ColumnChooserMenuItem":
			return "Volba sloupců";
		case "CompositeFilterFormErrorCaption":
			return "Chyba filtru";
		case "ConditionalFormattingBtnAdd":
			return "Přidat";
		case "ConditionalFormattingBtnApply":
			return "Aplikovat";
		case "ConditionalFormattingBtnCancel":
			return "Storno";
		case "ConditionalFormattingBtnOK":
			return "OK";
		case "ConditionalFormattingBtnRemove":
			return "Odstranit";
		case "ConditionalFormattingCaption":
			return "Správce pravidel formátování";
		// Ids like this are whole phrases with placeholders and are compared literally, brackets
		// and spaces included. The Czech text returned for them carries no placeholder.
		case "contains [Value1]":
			return "Obsahuje";
		case "does not contain [Value1]":
			return "Neobsahuje";
		case "ends with [Value1]":
			return "Končí";
		case "equals to [Value1]":
			return "Rovno";
		case "ConditionalFormattingGrpConditions":
			return "Podmínka";
		case "ConditionalFormattingGrpProperties":
			return "Vlastnosti";
		case "ConditionalFormattingChkApplyToRow":
			return "Aplikovat na celý řádek";
		case "[Choose one]":
			return "Vyberte";
		case "is between [Value1] and [Value2]":
			return "Mezi";
		case "is greater than [Value1]":
			return "Větší než";
		case "is greater than or equal [Value1]":
			return "Větší nebo rovno";
		case "is less than [Value1]":
			return "Menší než";
		case "is less than or equal to [Value1]":
			return "Menší nebo rovno";
		case "is not between [Value1] and [Value1]":
			return "Není mezi";
		case "is not equal to [Value1]":
			return "Není rovno";
		case "ConditionalFormattingLblColumn":
			return "Sloupec:";
		case "ConditionalFormattingLblName":
			return "Název:";
		case "ConditionalFormattingLblType":
			return "Typ:";
		case "ConditionalFormattingLblValue1":
			return "Hodnota 1:";
		case "ConditionalFormattingLblValue2":
			return "Hodnota 2:";
		case "ConditionalFormattingMenuItem":
			return "Podmíněné formátování";
		// The trailing colon is part of the id, so the phrase without it would not match.
		case "Rule applies on:":
			return "Platí pro";
		case "starts with [Value1]":
			return "Začíná";
        		case "CopyMenuItem":
        			return "Kopírovat";
		case "CustomFilterDialogBtnCancel":
			return "Storno";
		case "CustomFilterDialogBtnOk":
			return "OK";
		case "CustomFilterDialogCaption":
			return "Definice vlastního filtru";
		case "CustomFilterDialogFalse":
			return "Nepravda";
		case "CustomFilterDialogCheckBoxNot":
			return "Není";
		case "CustomFilterDialogLabel":
			return "Zobrazovat řádky kde:";
		case "CustomFilterDialogRbAnd":
			return "A";
		case "CustomFilterDialogRbOr":
			return "Nebo";
		case "CustomFilterDialogTrue":
			return "Pravda";
		case "CustomFilterMenuItem":
			return "Menu filtru";
        		case "DeleteRowMenuItem":
        			return "Smazat řádek";
        		case "EditMenuItem":
        			return "Upravit";
		case "FilterCompositeNotOperator":
			return "Není";
		case "FilterFunctionsBetween":
			return "Mezi";
		case "FilterFunctionContains":
			return "Obsahuje";
		case "FilterFunctionsCustom":
			return "Vlastní filtr";
		case "FilterFunctionDoesNotContain":
			return "Neobsahuje";
		case "FilterFunctionEndsWith":
			return "Končí";
		case "FilterFunctionEqualTo":
			return "Rovno";
		case "FilterFunctionGreaterThan":
			return "Větší než";
		case "FilterFunctionGreaterThanOrEqualTo":
			return "Větší nebo rovno";
		case "FilterFunctionIsEmpty":
			return "Je prázdný";
		case "FilterFunctionIsNull":
			return "Je null";
		case "FilterFunctionLessThan":
			return "Menší než";
		case "FilterFunctionLessThanOrEqualTo":
			return "Menší nebo rovno";
		case "FilterFunctionNoFilter":
			return "Žádný filtr";
		case "FilterFunctionNotBetween":
			return "Není mezi";
		case "FilterFunctionNotEqualTo":
			return "Není rovno";
		case "FilterFunctionNotIsEmpty":
			return "Není prázdný";
		case "FilterFunctionNotIsNull":
			return "Není null";
		case "FilterFunctionStartsWith":
			return "Začíná";
		case "FilterLogicalOperatorAnd":
			return "A";
		case "FilterLogicalOperatorOr":
			return "Nebo";
		case "FilterMenuAvailableFilters":
			return "Dostupné filtry";
		case "FilterMenuButtonCancel":
			return "Storno";
		case "FilterMenuButtonOK":
			return "OK";
		case "FilterMenuClearFilters":
			return "Zrušit filtry";
		case "FilterMenuSearchBoxText":
			return "Hledat...";
		case "FilterMenuSelectionAll":
			return "Vše";
		case "FilterMenuSelectionNotNull":
			return "Není null";
		case "FilterMenuSelectionNull":
			return "Null";
		case "FilterOperatorBetween":
			return "Mezi";
		case "FilterOperatorContains":
			return "Obsahuje";
		case "FilterOperatorCustom":
			return "Vlastní";
		case "FilterOperatorDoesNotContain":
			return "Neobsahuje";
		case "FilterOperatorEndsWith":
			return "Končí";
		case "FilterOperatorEqualTo":
			return "Rovno";
		case "FilterOperatorGreaterThan":
			return "Větší než";
		case "FilterOperatorGreaterThanOrEqualTo":
			return "Větší nebo rovno";
		case "FilterOperatorIsContainedIn":
			return "Je obsažen v";
		case "FilterOperatorIsEmpty":
			return "Prázdný";
		case "FilterOperatorIsLike":
			return "FilterOperatorIsLike";
		case "FilterOperatorIsNull":
			return "Je null";
		case "FilterOperatorLessThan":
			return "Menší";
		case "FilterOperatorLessThanOrEqualTo":
			return "Menší nebo rovno";
		case "FilterOperatorNoFilter":
			return "Bez filtru";
		case "FilterOperatorNotBetween":
			return "Není mezi";
		case "FilterOperatorNotEqualTo":
			return "Není rovno";
		case "FilterOperatorNotIsContainedIn":
			return "Není obsažen v";
		case "FilterOperatorNotIsEmpty":
			return "Není prázdný";
		case "FilterOperatorNotIsLike":
			return "FilterOperatorNotIsLike";
		case "FilterOperatorNotIsNull":
			return "Není null";
		case "FilterOperatorStartsWith":
			return "Začíná";
        		case "GroupByThisColumnMenuItem":
        			return "Seskupovat dle tohoto sloupce";
		case "GroupingPanelDefaultMessage":
			return "Přetáhněte sem záhlaví sloupce pro seskupení.";
		case "GroupingPanelHeader":
			return "Seskupeno:";
        		case "HideMenuItem":
        			return "Skrýt sloupec";
        		case "NoDataText":
        			return "Nejsou data";
		case "PasteMenuItem":
			return "Vložit";
		case "PinAtBottomMenuItem":
			return "Připnout dole";
		case "PinAtLeftMenuItem":
			return "Připnout vlevo";
		case "PinAtRightMenuItem":
			return "Připnout vpravo";
		case "PinAtTopMenuItem":
			return "Připnout nahoře";
		case "PinMenuItem":
			return "Připnutí";
		case "SortAscendingMenuItem":
			return "Třídit vzestupně";
		case "SortDescendingMenuItem":
			return "Třídit sestupně";
      case "UngroupThisColumn":
        return "Zrušit seskupování tohoto sloupce";
      case "UnpinMenuItem":
        return "Odepnout";
      case "UnpinRowMenuItem":
			return "Odepnout řádek";
        // Czech lookups for ids not listed here get the base provider's text, so a new translation
        // needs only a new case above this label.
        default:
          return base.GetLocalizedString(id);
      }
        // Any culture other than the four names above gets the base provider's text unchanged.
        default:
          return base.GetLocalizedString(id);
      }
    }
  }
}
