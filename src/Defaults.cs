/*
 * Builds the program's factory defaults: a fresh Settings object holding sample data and a sample
 * pattern, a CurrentSession with blank names, and three fixed arrays of Snippet entries for saved
 * snippets, built-in functions and keywords. Each method constructs new objects on every call, so
 * a caller can change what it receives without affecting what a later call returns.
 * GetDefaultSettings calls GetDefaultSnippets to fill its Snippets list, and GetDefaultSession
 * needs a Settings instance passed in along with an icon and a scale factor. The snippet texts are
 * templates that mix the $-tokens labelled in GetDefaultKeywords with script code inside <% %>
 * blocks.
 */
using Nimble.Model;
using Nimble.Utils;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Nimble
{
    /// <summary>
    /// Has no fields or other state; it is only a set of factory methods, so nothing it creates is
    /// kept or shared between calls.
    /// </summary>
    public static class Defaults
    {
        /// <summary>
        /// Returns a complete Settings object with every listed property given an explicit starting
        /// value; callers get a new instance with its own history objects and snippet list each
        /// time.
        /// </summary>
        public static Settings GetDefaultSettings()
        {
            // RowDelimiter is an ordinary escaped literal and so is exactly carriage return plus
            // line feed. The sample data and pattern are verbatim literals, so their line breaks
            // are whatever the source file stores and match RowDelimiter only when the file uses
            // CR LF. The four MRUHistory properties each get a separate instance, so recording an
            // entry in one history never shows up in another. Snippets copies the array from
            // GetDefaultSnippets into a new List, so adding or removing snippets changes only this
            // Settings object. Qualifier holds one double-quote character even though
            // UseQualifiers starts off false.
            return new Settings
            {
                ColumnDelimiter = ",",
                RowDelimiter = "\r\n",
                InputData =
                    @"Lumbergh, Bill, Initech
Waddams, Milton, Initech
Gibbons, Peter, Initech
Bolton, Michael, Initech",
                InputPattern = @"To: $1.$0@$2.com 
Hello $1 $0
I'm sorry to inform you of a terrible accident at $2.
---",
                DataHistory = new MRUHistory(),
                PatternHistory = new MRUHistory(),
                ResultsHistory = new MRUHistory(),
                TrimFields = true,
                AutoPreview = true,
                TreatConsecutiveFieldDelimitersAsOne = false,
                UseQualifiers = false,
                Qualifier = "\"",
                OutputNewLineAfterEachRow = true,
                IgnoreEmptyRows = true,
                CheckForUpdates = false,
                SessionHistory = new MRUHistory(),
                NumRows = 6,
                EulaAccepted = false,
                LogFilename = Log.DefaultLogFilename,
                Snippets = new List<Snippet>(GetDefaultSnippets()),
                DataSortSettings = new SortSettings(),
                ResultSortSettings = new SortSettings(),
                ColumnDelimiterIsRegex = false,
                RowDelimiterIsRegex = false,
                NormalizeToUnixLineEndings = false,
                Theme = "System Theme",
                WindowState = FormWindowState.Maximized
            };
        }

        /// <summary>
        /// Wraps the given icon, settings and scale factor in a new CurrentSession; factor defaults
        /// to 1.0f when the caller leaves it out and is passed to the constructor unchanged.
        /// </summary>
        public static CurrentSession GetDefaultSession(Icon icon, Settings settings, float factor = 1.0f)
        {
            // Object initializers run after the constructor finishes, so these four name
            // properties end up as empty strings whatever the CurrentSession constructor itself
            // assigned to them.
            return new CurrentSession(icon, settings, factor)
            {
                Name = "",
                DataName = "",
                PatternName = "",
                ResultsName = ""
            };
        }

        /// <summary>
        /// Returns the starter snippets copied into Settings.Snippets by GetDefaultSettings; each
        /// entry sets Name, Value and VersionUpdated but no TooltipText, unlike the built-in
        /// function entries below.
        /// </summary>
        internal static Snippet[] GetDefaultSnippets()
        {
            // In the verbatim literals below, a doubled quote stands for one quote character, so
            // NotifyOfChange(""...""), ""'"" and '""' reach the template as NotifyOfChange("..."),
            // "'" and '"'. The row-position snippets compare $rownum with 0 and $rownumOne with
            // $numrows, which by the keyword labels marks the first and last row; for example,
            // with three rows, only the third has $rownumOne equal to $numrows, so it is the one
            // row that gets no trailing comma. The table and list snippets follow the pattern of
            // one $ONCE header, one $EACH or $EACH+ body, and one $ONCE footer.
            return new []
            {
                new Snippet {Name = "'If' example" ,
                    Value = "<% if ($1.toUpperCase() == 'CAT') { 'AHA! '; } else {''} %>",
                    VersionUpdated = "2.9.1.36018"},
                new Snippet {Name = "'Unless first row'" ,
                    Value = "<% if ($rownum != 0) { 'AND '; } else {'    '} %>$row",
                    VersionUpdated = "2.9.1.36018"},
                new Snippet {Name = "'Unless final row'" ,
                    Value = "<% if ($rownumOne != $numrows) { ','; } %>$row",
                    VersionUpdated = "2.9.1.36018"},
                new Snippet {
                    Name = "C#: Properties (explicit)",
                    Value = @"private $0 <% $1.toCamelCase() %>;
$ONCE

$EACH
public $0 <% $1.toPascalCase() %> {
  get { return <% $1.toCamelCase() %>; }
  set { <% $1.toCamelCase() %> = value; }
}",
                    VersionUpdated = "2.9.1.36018"
                },
                new Snippet {
                    Name = "C#: Properties (INotifyPropertyChanged)",
                    Value = @"        private $0 <% $1.toCamelCase() %>;
        public $0 <% $1.toPascalCase() %>
        {
            get { return <% $1.toCamelCase() %>; }
            private set { <% $1.toCamelCase() %> = value;
            NotifyOfChange(""<% $1.toPascalCase() %>"");
            }
        }$ONCE
        public event PropertyChangedEventHandler PropertyChanged;

        private void NotifyOfChange(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
",
                    VersionUpdated = "2.9.1.36018"
                },
                new Snippet {
                    Name = "HTML: Table (plain)",
                    Value = @"$ONCE
<table>
$EACH
  <tr>
    <td>$row</td>
  </tr>
$ONCE
</table>",
                    VersionUpdated = "2.9.1.36018"
                },
                new Snippet {
                    Name = "HTML: Table (with headings)",
                    Value = @"$ONCE
<table>
 <thead>
   <tr>
     <th>$0</th>
     <th>$1</th>
   </tr>
 </thead>
 <tbody>
$EACH+
  <tr>
    <td>$0</td>
    <td>$1</td>
  </tr>
$ONCE
 </tbody>
</table>",
                    VersionUpdated = "2.9.1.36018"
                },
                new Snippet {
                    Name = "HTML: Unordered List",
                    Value = @"$ONCE<ul>
$EACH  <li>$row</li>
$ONCE</ul>",
                    VersionUpdated = "2.9.1.36018"
                },
                new Snippet {
                    Name = "HTML: Ordered List",
                    Value = @"$ONCE<ol>
$EACH  <li>$row</li>
$ONCE</ol>",
                    VersionUpdated = "2.9.1.36018"
                },
                new Snippet {
                    Name = "SQL: 'in' statement",
                    Value = @"$ONCE
in 
($EACH'$0'<% if ($rownumOne != $numrows) { ','; } else {')'} %>",
                    VersionUpdated = "2.9.1.36018"
                },
                new Snippet {
                    Name = "Markdown Table generator",
                    Value = @"$ONCE
| <% ($row).split(fieldDelim).map(function(v) { return v;}).join(' | '); %> |
|-<% ($row).split(fieldDelim).map(function(v) { return v.replace(/./g,'-');}).join('-|-'); %>-|
$EACH+| <% ($row).split(fieldDelim).map(function(v) { return v;}).join(' | '); %> |
",
                    VersionUpdated = "3.0.0.0"
                },
                new Snippet {
                    Name = "Markdown TOC generator",
                    Value = @"<% 
// Given just the heading from a markdown document. Tip: use 'Where Clause' to filter for headings only with: /^( )*#+/.test($row)

// the heading:
$row.trim().replace(/^(#)(#*)( )*(.*)/g, 
    function(fullMatch, firstHashCharacter, remainingHashes, optionalSpaceBetweenHashAndHeading, headingItself) { 
      return remainingHashes.replace(/#/g, '  ') + 
             '- [' + headingItself + ']';}) %>(#<%
// slugify the heading for an on-page link:
$row.trim().replace(/^#+/g,'').trim().replace(/[ ,()!:\\]/g,'-').replace(/[-]+/g,'-').toLowerCase() 
%>)
",
                    VersionUpdated = "3.0.0.0"
                },
                new Snippet
                {
                    Name = "Unsmarten text",
                    Value = @"<% $row
   .replace( /\u2018|\u2019|\u201A/g, ""'"")
   .replace( /\u201c|\u201d|\u201e/g, '""')
   .replace( /\u02C6/g, '^')
   .replace( /\u2039/g, '<')
   .replace( /\u203A/g, '>')
   .replace( /\u2013/g, '-')
   .replace( /\u2014/g, '--')
   .replace( /\u2026/g, '...')
   .replace( /\u00A9/g, '(c)')
   .replace( /\u00AE/g, '(r)')
   .replace( /\u2122/g, 'TM')
   .replace( /\u00BC/g, '1/4')
   .replace( /\u00BD/g, '1/2')
   .replace( /\u00BE/g, '3/4')
   .replace(/[\u02DC\u00A0]/g, ' ')
%>",
                    VersionUpdated = "3.0.0.0"
                }
            };
        }

        /// <summary>
        /// Returns the built-in function entries; each one sets Name, TooltipText and a one-line
        /// Value that applies a single function in a &lt;% %&gt; block to $0 or $row, and none of
        /// them sets VersionUpdated.
        /// </summary>
        internal static Snippet[] GetDefaultBuiltinFunctions()
        {
            // The literal arguments in several Values, such as 80 for wordWrap, 10 and '0' for
            // lpad, and (2,5) for slice, are sample inputs for the user to edit rather than fixed
            // limits. The Calculate entry is an ordinary escaped string, so \r\n becomes real line
            // breaks, and \\n reaches the script as the two characters backslash and n, which the
            // script reads as a newline escape inside its quoted string. Its inner pattern is
            // written as $dollar;0, the escaped form listed in GetDefaultKeywords, so that a
            // literal $0 is passed to calculate instead of the current row's first column.
            return new[]
            {
                    new Snippet { Name = "To UPPER Case ",
                        TooltipText = "Convert text to all capitals",
                        Value = "<% $0.toUpperCase() %>" },
                new Snippet { Name = "To lower Case",
                    TooltipText = "Convert text to lowercase",
                    Value = "<% $0.toLowerCase() %>" },
                new Snippet { Name = "To Title Case",
                    TooltipText = "Convert Text So that Every Word Starts With A Capital",
                    Value = "<% $0.toTitleCase() %>" },
                new Snippet { Name = "To PascalCase",
                    TooltipText = "Join separate words into one PascalCaseWord",
                    Value = "<% $0.toPascalCase() %>" },
                new Snippet { Name = "To camelCase",
                    TooltipText = "Join separate words into one camelCaseWord",
                    Value = "<% $0.toCamelCase() %>" },
                new Snippet { Name = "To sentence case",
                    TooltipText = "Capitalize the first letter of the first word and make the rest lower case.",
                    Value = "<% $0.toSentenceCase() %>" },
                new Snippet { Name = "To_snake_case",
                    TooltipText = "Join separate words with _ underscores",
                    Value = "<% $0.toSnakeCase() %>" },
                new Snippet { Name = "To-kebab-case",
                    TooltipText = "Join separate words with - hyphens",
                    Value = "<% $0.toKebabCase() %>" },
                new Snippet { Name = "To words (from PascalCase etc.)",
                    TooltipText = "Split WordsJoinedUsingCapitals into separate words",
                    Value = "<% $0.toWords() %>" },
                new Snippet { Name = "Reverse",
                    TooltipText = "Reverse the letters, i.e. Hello -> olleH",
                    Value = "<% $0.reverse() %>" },
                new Snippet { Name = "Replace",
                    TooltipText = "Replace one substring with another",
                    Value = "<% $row.replace(/Hello/g,'Goodbye') %>" },
                new Snippet { Name = "Replace (using regex)",
                    TooltipText = "Replace regex matches with a substring",
                    Value = "<% $row.replace(/[:;()+]/gm,' ') %>" },

                new Snippet { Name = "Trim",
                    TooltipText = "Remove leading and trailing white space",
                    Value = "<% $0.trim() %>" },
                new Snippet { Name = "Left Trim",
                    TooltipText = "Remove leading white space",
                    Value = "<% $0.ltrim() %>" },
                new Snippet { Name = "Right Trim",
                    TooltipText = "Remove trailing white space",
                    Value = "<% $0.rtrim() %>" },
                new Snippet { Name = "Html Encode",
                    TooltipText = "Turn < into &gt;, etc.",
                    Value = "<% $0.htmlEncode() %>" },
                new Snippet { Name = "Html Decode",
                    TooltipText = "Turn &gt; into >  etc.",
                    Value = "<% $0.htmlDecode() %>" },
                new Snippet { Name = "Url Encode",
                    TooltipText = "Turn ' ' into %20, etc.",
                    Value = "<% $0.urlEncode() %>" },
                new Snippet { Name = "Url Decode",
                    TooltipText = "Turn %20 into ' ', etc.",
                    Value = "<% $0.urlDecode() %>" },
                new Snippet { Name = "XML Encode",
                    TooltipText = "Turn < into &gt;, etc.",
                    Value = "<% $0.xmlEncode() %>" },
                new Snippet { Name = "XML Decode",
                    TooltipText = "Turn &gt; into >  etc.",
                    Value = "<% $0.xmlDecode() %>" },
                new Snippet { Name = "Split",
                    TooltipText = "Separate a string into an array",
                    Value = "<% $0.split(' ')[0] %>" },
                new Snippet { Name = "Char At",
                    TooltipText = "Find the nth character",
                    Value = "<% $row.charAt(3) %>" },
                new Snippet { Name = "Index Of",
                    TooltipText = "Find the first instance of a substring",
                    Value = "<% $row.indexOf(',') %>" },
                new Snippet { Name = "Last Index Of",
                    TooltipText = "Find the last instance of a substring",
                    Value = "<% $row.lastIndexOf(',') %>" },
                new Snippet { Name = "Slice",
                    TooltipText = "Return the text between 2 positions",
                    Value = "<% $row.slice(2,5) %>" },
                new Snippet { Name = "Substr",
                    TooltipText = "Return a substring starting from one position, of a given length",
                    Value = "<% $row.substr(2,3) %>" },
                new Snippet { Name = "Left",
                    TooltipText = "Return some characters from the left of the string",
                    Value = "<% $0.left(2) %>" },
                new Snippet { Name = "Right",
                    TooltipText = "Return some characters from the right of the string",
                    Value = "<% $0.right(2) %>" },
                new Snippet { Name = "LPad",
                    TooltipText = "Pad a string to a fixed width by adding chracters on the left",
                    Value = "<% $0.lpad(10, '0') %>" },
                new Snippet { Name = "RPad",
                    TooltipText = "Pad a string to a fixed width by adding characters on the right",
                    Value = "<% $0.rpad(10, ' ') %>" },
                new Snippet { Name = "Format Date",
                    TooltipText = "Turn an ISO date into any format you wish (see Help for specifics)",
                    Value = "<% $0.dateFormat('dd mmm yyyy') %>" },
                new Snippet { Name = "Word Wrap",
                    TooltipText = "Wrap long lines, on word breaks, maximum 80 characters",
                    Value = "<% $0.wordWrap(80) %>" },
                new Snippet { Name = "Calculate",
                    TooltipText = "Perform complete pattern substitution on a substring.",
                    Value = "$ONCE<% \r\ncalculate(\r\n  $('txtData').value, /* data */\r\n  '$dollar;0',        /* pattern */\r\n  '',                 /* filter */\r\n  '\\n',               /* row separator */\r\n  ','                 /* column separator */\r\n  , { numRows : 0}) %>" }
            };
        }

        /// <summary>
        /// Returns the keyword menu entries, in which Value is the exact token to insert and Name
        /// adds a short explanation; the label order is the order shown to the user.
        /// </summary>
        internal static Snippet[] GetDefaultKeywords()
        {
            // The first entry has a null Value and serves as a header, so any code that inserts
            // Value from this array must allow for null at index 0. Negative indexes such as $-1
            // count back from the last column, and $rowNum counts from zero while $rowNumOne
            // counts from one, as their labels state. The last four entries are escape tokens for
            // characters that the pattern language otherwise treats as markup: $, %, < and >.
            return new[]
            {
                new Snippet {Name = "Handy keywords...", Value = null},
                new Snippet {Name = "$0 (the first column)", Value = "$0"},
                new Snippet {Name = "$1 (the second column, etc)", Value = "$1"},

                new Snippet {Name = "$h0 (the first heading)", Value = "$h0"},
                new Snippet {Name = "$h1 (the second heading, etc)", Value = "$h1"},
                new Snippet {Name = "$-1 (the last column)", Value = "$-1"},
                new Snippet {Name = "$-2 (second last column, etc)", Value = "$-2"},
                new Snippet {Name = "$row (the entire row)", Value = "$row"},
                new Snippet {Name = "$rowNum (starts at zero)", Value = "$rowNum"},
                new Snippet {Name = "$rowNumOne (starts at one)", Value = "$rowNumOne"},
                new Snippet {Name = "$numRows", Value = "$numRows"},
                new Snippet {Name = "$numFields", Value = "$numFields"},
                new Snippet {Name = "$ONCE (delimits a one off section)", Value = "$ONCE"},
                new Snippet {Name = "$EACH (delimits a for each section)", Value = "$EACH"},
                new Snippet {Name = "$EACH+ (for each section, skipping first row)", Value = "$EACH+"},
                new Snippet {Name = "$dollar; (literal '$')", Value = "$dollar;"},
                new Snippet {Name = "$percent; (literal '%')", Value = "$percent;"},
                new Snippet {Name = "$lt; (literal '<')", Value = "$lt;"},
                new Snippet {Name = "$gt; (literal '>')", Value = "$gt;"}
            };
        }
    }
}
