/*
 * Describes one row of the comma-separated contact import file, which FileHelpers reads into these
 * public fields in the order they are declared. Moving a field therefore changes which column
 * fills it. Title through PostalZip are the eleven required columns, and CountryRegion onward may
 * be left off the end of a line. Every field is trimmed on both sides and may be quoted with
 * double quotes. A quoted value may span several lines, so one record can cover more than one
 * physical line.
 */
using System;
using FileHelpers;
namespace GARRATO.Addressinator
{
    /// <summary>
    /// This class is used by the FileHelpers Library to Parse Delimited Text Files.
    /// </summary>
    [DelimitedRecord(",")]
    public sealed class FHContact
    {
        /// <summary>
        /// The order of attributes on a field has no effect; each field here carries the same trim
        /// and quoting settings.
        /// </summary>
        [FieldTrim(TrimMode.Both)]
        [FieldQuoted('"', QuoteMode.OptionalForRead, MultilineMode.AllowForBoth)]
        public String Title ;

        /// <summary>
        /// QuoteMode.OptionalForRead accepts both Anne and "Anne". Only a quoted value may contain
        /// commas or line breaks; an unquoted comma starts the next column.
        /// </summary>
        [FieldQuotedAttribute('"', QuoteMode.OptionalForRead, MultilineMode.AllowForBoth)]
        [FieldTrim(TrimMode.Both)]
        public String FirstName ;

        [FieldTrim(TrimMode.Both)]
        [FieldQuotedAttribute('"', QuoteMode.OptionalForRead, MultilineMode.AllowForBoth)]
        public String Middle ;

        [FieldTrim(TrimMode.Both)]
        [FieldQuotedAttribute('"', QuoteMode.OptionalForRead, MultilineMode.AllowForBoth)]
        public String LastName ;

        [FieldQuotedAttribute('"', QuoteMode.OptionalForRead, MultilineMode.AllowForBoth)]
        [FieldTrim(TrimMode.Both)]
        public String Suffix ;

        [FieldTrim(TrimMode.Both)]
        [FieldQuotedAttribute('"', QuoteMode.OptionalForRead, MultilineMode.AllowForBoth)]
        public String Company ;

        [FieldQuotedAttribute('"', QuoteMode.OptionalForRead, MultilineMode.AllowForBoth)]
        [FieldTrim(TrimMode.Both)]
        public String Street ;

        [FieldTrim(TrimMode.Both)]
        [FieldQuotedAttribute('"', QuoteMode.OptionalForRead, MultilineMode.AllowForBoth)]
        public String Box ;

        [FieldQuotedAttribute('"', QuoteMode.OptionalForRead, MultilineMode.AllowForBoth)]
        [FieldTrim(TrimMode.Both)]
        public String City ;

        [FieldQuotedAttribute('"', QuoteMode.OptionalForRead, MultilineMode.AllowForBoth)]
        [FieldTrim(TrimMode.Both)]
        public String StateProv ;

        [FieldTrim(TrimMode.Both)]
        [FieldQuotedAttribute('"', QuoteMode.OptionalForRead, MultilineMode.AllowForBoth)]
        public String PostalZip ;

        /// <summary>
        /// FileHelpers only lets optional fields come after all required ones, so every field added
        /// from here on must also be optional. An optional column left off the end of a line leaves
        /// its field null.
        /// </summary>
        [FieldOptional()]
        [FieldQuotedAttribute('"', QuoteMode.OptionalForRead, MultilineMode.AllowForBoth)]
        [FieldTrim(TrimMode.Both)]
        public String CountryRegion ;
        
        [FieldOptional()]
        [FieldQuotedAttribute('"', QuoteMode.OptionalForRead, MultilineMode.AllowForBoth)]
        [FieldTrim(TrimMode.Both)]
        public String Notes ;

        /// <summary>
        /// Custom0 through Custom19 are twenty columns without names, read as plain strings. A full
        /// line has 33 columns: eleven required, CountryRegion and Notes, and these twenty.
        /// </summary>
        [FieldOptionalAttribute()]
        [FieldTrim(TrimMode.Both)]
        [FieldQuotedAttribute('"', QuoteMode.OptionalForRead, MultilineMode.AllowForBoth)]
        public String Custom0 ;
         
        [FieldTrim(TrimMode.Both)]
        [FieldOptionalAttribute()]
        [FieldQuotedAttribute('"', QuoteMode.OptionalForRead, MultilineMode.AllowForBoth)]
        public String Custom1 ;

        [FieldTrim(TrimMode.Both)]
        [FieldOptionalAttribute()]
        [FieldQuotedAttribute('"', QuoteMode.OptionalForRead, MultilineMode.AllowForBoth)]
        public String Custom2 ;

        [FieldOptionalAttribute()]
        [FieldQuotedAttribute('"', QuoteMode.OptionalForRead, MultilineMode.AllowForBoth)]
        [FieldTrim(TrimMode.Both)]
        public String Custom3 ;

        [FieldTrim(TrimMode.Both)]
        [FieldOptionalAttribute()]
        [FieldQuotedAttribute('"', QuoteMode.OptionalForRead, MultilineMode.AllowForBoth)]
        public String Custom4 ;

        [FieldTrim(TrimMode.Both)]
        [FieldOptionalAttribute()]
        [FieldQuotedAttribute('"', QuoteMode.OptionalForRead, MultilineMode.AllowForBoth)]
        public String Custom5 ;

        [FieldOptionalAttribute()]
        [FieldQuotedAttribute('"', QuoteMode.OptionalForRead, MultilineMode.AllowForBoth)]
        [FieldTrim(TrimMode.Both)]
        public String Custom6 ;

        [FieldQuotedAttribute('"', QuoteMode.OptionalForRead, MultilineMode.AllowForBoth)]
        [FieldTrim(TrimMode.Both)]
        [FieldOptionalAttribute()]
        public String Custom7 ;

        [FieldOptionalAttribute()]
        [FieldQuotedAttribute('"', QuoteMode.OptionalForRead, MultilineMode.AllowForBoth)]
        [FieldTrim(TrimMode.Both)]
        public String Custom8 ;

        [FieldOptionalAttribute()]
        [FieldQuotedAttribute('"', QuoteMode.OptionalForRead, MultilineMode.AllowForBoth)]
        [FieldTrim(TrimMode.Both)]
        public String Custom9 ;

        [FieldQuotedAttribute('"', QuoteMode.OptionalForRead, MultilineMode.AllowForBoth)]
        [FieldTrim(TrimMode.Both)]
        [FieldOptionalAttribute()]
        public String Custom10 ;

        [FieldTrim(TrimMode.Both)]
        [FieldOptionalAttribute()]
        [FieldQuotedAttribute('"', QuoteMode.OptionalForRead, MultilineMode.AllowForBoth)]
        public String Custom11 ;

        [FieldOptionalAttribute()]
        [FieldTrim(TrimMode.Both)]
        [FieldQuotedAttribute('"', QuoteMode.OptionalForRead, MultilineMode.AllowForBoth)]
        public String Custom12 ;

        [FieldTrim(TrimMode.Both)]
        [FieldOptionalAttribute()]
        [FieldQuotedAttribute('"', QuoteMode.OptionalForRead, MultilineMode.AllowForBoth)]
        public String Custom13 ;

        [FieldTrim(TrimMode.Both)]
        [FieldOptionalAttribute()]
        [FieldQuotedAttribute('"', QuoteMode.OptionalForRead, MultilineMode.AllowForBoth)]
        public String Custom14 ;

        [FieldTrim(TrimMode.Both)]
        [FieldQuotedAttribute('"', QuoteMode.OptionalForRead, MultilineMode.AllowForBoth)]
        [FieldOptionalAttribute()]
        public String Custom15 ;

        [FieldQuotedAttribute('"', QuoteMode.OptionalForRead, MultilineMode.AllowForBoth)]
        [FieldTrim(TrimMode.Both)]
        [FieldOptionalAttribute()]
        public String Custom16 ;

        [FieldOptionalAttribute()]
        [FieldTrim(TrimMode.Both)]
        [FieldQuotedAttribute('"', QuoteMode.OptionalForRead, MultilineMode.AllowForBoth)]
        public String Custom17 ;

        [FieldTrim(TrimMode.Both)]
        [FieldOptionalAttribute()]
        [FieldQuotedAttribute('"', QuoteMode.OptionalForRead, MultilineMode.AllowForBoth)]
        public String Custom18 ;

        [FieldOptionalAttribute()]
        [FieldQuotedAttribute('"', QuoteMode.OptionalForRead, MultilineMode.AllowForBoth)]
        [FieldTrim(TrimMode.Both)]
        public String Custom19 ;
    }
}
