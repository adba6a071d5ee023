/*
 * Turns HTML character entities, and multi-character sequences that each stand for one letter or
 * mark, into plain characters. CheckForAfflictions tests its patterns one at a time in a fixed
 * order and hands the first one found to a helper that replaces every copy of it. RemoveThisFormat
 * then calls CheckForAfflictions again on its result, so the cycle repeats until none of the
 * tested patterns is left. RemoveCute, RemoveQuote and RemoveApostrophe return without that
 * rescan. A null input yields an empty string.
 */
namespace DML
{
    public class StringCheck
    {
        public string CheckForAfflictions(string val)
        {
            if(val != null)
            {
                // Tested first, so in a string that holds both a "...cute;" entity and another
                // pattern, only the "...cute;" entities are handled.
                if (val.Contains("cute;"))
                {
                    return RemoveCute(val);
                }
                else if (val.Contains("&#39;"))
                {
                    // The last argument is the number of characters cut at each match. In every
                    // call here it equals the pattern length, e.g. 5 for "&#39;".
                    return RemoveThisFormat(val, "&#39;", "'", 5);
                }
                else if (val.Contains("&#x27;"))
                {
                    return RemoveThisFormat(val, "&#x27;", "'", 6);
                }
                else if (val.Contains("&#197;"))
                {
                    return RemoveThisFormat(val, "&#197;", "A", 6);
                }
                else if (val.Contains("&#201;"))
                {
                    return RemoveThisFormat(val, "&#201;", "E", 6);
                }
                else if (val.Contains("&#224;"))
                {
                    return RemoveThisFormat(val, "&#224;", "a", 6);
                }
                else if (val.Contains("&#228;"))
                {
                    return RemoveThisFormat(val, "&#228;", "a", 6);
                }
                else if (val.Contains("&#229;"))
                {
                    return RemoveThisFormat(val, "&#229;", "a", 6);
                }
                else if (val.Contains("&#225;"))
                {
                    return RemoveThisFormat(val, "&#225;", "a", 6);
                }
                else if (val.Contains("&#263;"))
                {
                    return RemoveThisFormat(val, "&#263;", "c", 6);
                }
                else if (val.Contains("&#232;"))
                {
                    return RemoveThisFormat(val, "&#232;", "e", 6);
                }
                else if (val.Contains("&#233;"))
                {
                    return RemoveThisFormat(val, "&#233;", "e", 6);
                }
                else if (val.Contains("&#237;"))
                {
                    return RemoveThisFormat(val, "&#237;", "i", 6);
                }
                else if (val.Contains("&#239;"))
                {
                    return RemoveThisFormat(val, "&#239;", "i", 6);
                }
                else if (val.Contains("&#241;"))
                {
                    return RemoveThisFormat(val, "&#241;", "n", 6);
                }
                else if (val.Contains("&#243;"))
                {
                    return RemoveThisFormat(val, "&#243;", "o", 6);
                }
                else if (val.Contains("&#246;"))
                {
                    return RemoveThisFormat(val, "&#246;", "o", 6);
                }
                else if (val.Contains("&#250;"))
                {
                    return RemoveThisFormat(val, "&#250;", "u", 6);
                }
                else if (val.Contains("&#252;"))
                {
                    return RemoveThisFormat(val, "&#252;", "u", 6);
                }
                else if (val.Contains("&#8212;"))
                {
                    // The longer numeric entities use a length of 7. The replacement can be longer
                    // than the pattern, as with "..." below.
                    return RemoveThisFormat(val, "&#8212;", "-", 7);
                }
                else if (val.Contains("&#8220;"))
                {
                    return RemoveThisFormat(val, "&#8220;", "\"", 7);
                }
                else if (val.Contains("&#8222;"))
                {
                    return RemoveThisFormat(val, "&#8222;", "\"", 7);
                }
                else if (val.Contains("&#8230;"))
                {
                    return RemoveThisFormat(val, "&#8230;", "...", 7);
                }
                else if (val.Contains("&quot;"))
                {
                    return RemoveThisFormat(val, "&quot;", "\"", 6);
                }
                else if (val.Contains("&amp;"))
                {
                    // Because the result is scanned again, "&amp;quot;" becomes "&quot;" and then
                    // a double quote.
                    return RemoveThisFormat(val, "&amp;", "&", 5);
                }
                else if (val.Contains("&#x22;"))
                {
                    return RemoveQuote(val);
                }
                else if (val.Contains("&#x27;"))
                {
                    return RemoveApostrophe(val);
                }
                else if (val.Contains("â€™"))
                {
                    // From here on, each pattern is a run of characters that the code replaces as
                    // a literal string with the character given beside it.
                    return RemoveThisFormat(val, "â€™", "'", 3);
                }
                else if (val.Contains("â€“"))
                {
                    return RemoveThisFormat(val, "â€“", "-", 3);
                }
                else if (val.Contains("â€”"))
                {
                    return RemoveThisFormat(val, "â€”", "-", 3);
                }
                else if (val.Contains("Ã«"))
                {
                    return RemoveThisFormat(val, "Ã«", "ë", 2);
                }
                else if (val.Contains("Ã©"))
                {
                    return RemoveThisFormat(val, "Ã©", "é", 2);
                }
                else if (val.Contains("Ã±"))
                {
                    return RemoveThisFormat(val, "Ã±", "ñ", 2);
                }
                else if (val.Contains("Ã\u00AD-"))
                {
                    return RemoveThisFormat(val, "Ã\u00AD", "í", 2);
                }
                else if (val.Contains("Ã¥"))
                {
                    return RemoveThisFormat(val, "Ã¥", "á", 2);
                }
                else if (val.Contains("Ã¶"))
                {
                    return RemoveThisFormat(val, "Ã¶", "ö", 2);
                }
                else if (val.Contains("Ã³"))
                {
                    return RemoveThisFormat(val, "Ã³", "ó", 2);
                }
                else if (val.Contains("Ã¼"))
                {
                    return RemoveThisFormat(val, "Ã¼", "ü", 2);
                }
                else if (val.Contains("Ã°\u00AD\u00AD\u00AD"))
                {
                    return RemoveThisFormat(val, "Ã°", "d", 2);
                }
                else if (val.Contains("Ä‡\u00AD\u00AD\u00AD"))
                {
                    return RemoveThisFormat(val, "Ä‡", "c", 2);
                }
                else if (val.Contains("í‰\u00AD\u00AD\u00AD"))
                {
                    return RemoveThisFormat(val, "í‰", "É", 2);
                }
                else if (val.Contains("Ã"))
                {
                    return RemoveThisFormat(val, "Ã", "í", 1);
                }
                else if (val.Contains("í¥"))
                {
                    return RemoveThisFormat(val, "í¥", "ä", 2);
                }
                else if (val.Contains("í¼"))
                {
                    return RemoveThisFormat(val, "í¼", "ü", 2);
                }
                else if (val.Contains("í³"))
                {
                    return RemoveThisFormat(val, "í³", "o", 2);
                }
                else if (val.Contains("í§"))
                {
                    return RemoveThisFormat(val, "í§", "ç", 2);
                }
                else if (val.Contains("í“"))
                {
                    return RemoveThisFormat(val, "í“", "Ó", 2);
                }
                else
                {
                    // No pattern was found; this is where the recursion started by
                    // RemoveThisFormat ends.
                    return val;
                }
            }
            else
                return "";
        }

        /// <summary>
        /// Keeps the letter that comes just after the "&amp;" of each "...cute;" entity and drops
        /// the rest of it. For example, "Caf&amp;eacute;" becomes "Cafe". A "cute;" without the
        /// "&amp;" three characters before it is plain text and stays as it is.
        /// </summary>
        private string RemoveCute(string val)
        {
            string _oldStr = val;
            string _newStr = "";

            int _entityStart = 0;
            int _acuteStart = 0;
            int _searchFrom = 0;

            while (_oldStr.IndexOf("cute;", _searchFrom) >= 0)
            {
                // If "cute;" starts at index i, the entity is expected to begin with '&' at i-3,
                // the letter to keep is at i-2, and the entity ends at i+4, so the text resumes at
                // i+5 (_acuteStart + 6).
                _entityStart = _oldStr.IndexOf("cute;", _searchFrom) - 3;
                _acuteStart = _oldStr.IndexOf("cute;", _searchFrom) - 1;
                // The default resume point is just past this "cute;" (i+1), so a plain-text match
                // is stepped over.
                _searchFrom = _acuteStart + 2;
                // The bound check avoids reading before index 0 when "cute;" sits within the first
                // three characters.
                if (_entityStart >= 0 && _oldStr[_entityStart] == '&')
                {
                    _newStr = _oldStr.Substring(0, _entityStart) + _oldStr.Substring(_acuteStart - 1, 1) + _oldStr.Substring(_acuteStart + 6);
                    _oldStr = _newStr;
                    // After a replacement the string is shorter, so the search resumes just after
                    // the kept letter.
                    _searchFrom = _entityStart + 1;
                }
            }

            // Not passed back to CheckForAfflictions, so any other entities in the string remain.
            return _oldStr;
        }

        /// <summary>
        /// Every "&amp;#x22;" is written out as a double quote.
        /// </summary>
        private string RemoveQuote(string val)
        {
            string _oldStr = val;
            string _newStr = "";

            int _quoteStart = 0;
            int _quoteEnd = 0;

            // Each pass searches from the start again. The loop ends because every replacement
            // shortens the string by five characters.
            while (_oldStr.Contains("&#x22;"))
            {
                _quoteStart = _oldStr.IndexOf("&#x22;");
                _quoteEnd = _quoteStart + 6;
                _newStr = _oldStr.Substring(0, _quoteStart) + "\"" + _oldStr.Substring(_quoteEnd);
                _oldStr = _newStr;
            }

            return _oldStr;
        }

        /// <summary>
        /// Same loop as RemoveQuote, applied to "&amp;#x27;" and writing an apostrophe.
        /// </summary>
        private string RemoveApostrophe(string val)
        {
            string _oldStr = val;
            string _newStr = "";

            int _quoteStart = 0;
            int _quoteEnd = 0;

            while (_oldStr.Contains("&#x27;"))
            {
                _quoteStart = _oldStr.IndexOf("&#x27;");
                _quoteEnd = _quoteStart + 6;
                _newStr = _oldStr.Substring(0, _quoteStart) + "'" + _oldStr.Substring(_quoteEnd);
                _oldStr = _newStr;
            }

            return _oldStr;
        }

        private string RemoveThisFormat(string val, string _format, string _replaceWith, int _strLength)
        {
            string _oldStr = val;
            string _newStr = "";

            int _matchStart = 0;
            int _matchEnd = 0;

            // Each pass replaces the leftmost match and searches the new string from its start, so
            // a replacement that forms the pattern again is caught too: "&amp;amp;" becomes
            // "&amp;" and then "&".
            while (_oldStr.Contains(_format))
            {
                _matchStart = _oldStr.IndexOf(_format);
                _matchEnd = _matchStart + _strLength;
                _newStr = _oldStr.Substring(0, _matchStart) + _replaceWith + _oldStr.Substring(_matchEnd);
                _oldStr = _newStr;
            }

            // Rescanning sends the result back through every check, so a string with several
            // different patterns has them handled one kind per round of recursion.
            return CheckForAfflictions(_oldStr);
        }
    }
}
