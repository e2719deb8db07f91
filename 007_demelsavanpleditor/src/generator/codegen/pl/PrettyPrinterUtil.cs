/*
 * Finds comments, which run between pairs of double quotes, around a position in the stored code.
 * The find methods locate a token's end, the next or previous token, or a given token string while
 * stepping over whitespace and commented text, and getCommentFromPosition gathers the comments in
 * an index range into one string. The getAllComments methods combine the two; a failed search
 * passes -1 on, which yields an empty string.
 */
using System;
using JString = global::java.lang.String;
using JCharacter = global::java.lang.Character;
namespace de.melsavan.pleditor.generator.codegen.pl {
[IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Synchronized)]
internal class PrettyPrinterUtil : global::java.lang.Object {

/// <summary>
/// Every scanner toggles its in-comment state at each occurrence of this character, so comments
/// cannot nest or contain it.
/// </summary>
public const char commentIdentifier = '"';
[IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Final)]
private readonly string code;
#pragma warning disable 1591
public PrettyPrinterUtil(string code) {
    this.code = code;
}

public virtual string getAllCommentsPreviousToken(int position, bool keepFormatting) {
    int start = findCommentPreviousToken(position);
    return getCommentFromPosition(start, position, keepFormatting);
}

/// <summary>
/// Returns the index of the last character of the token at position, a token being a run of
/// characters that are neither this quote nor whitespace, plus anything between single quotes.
/// Out-of-range positions or a token reaching the end give code.Length. For abc d and position 0,
/// the space at 3 ends it and 2 is returned.
/// </summary>
public virtual int findTokenEnd(int position) {
    int end = code.Length;
    bool inQuote = false;
    if (position >= 0 && position < code.Length) {
        for (int i = position; i < code.Length; i++) {
            bool partOfToken = false;
            char ch = code[i];
            if (ch != commentIdentifier && !JCharacter.isWhitespace(ch)) {
                partOfToken = true;
            }
            if (ch == '\'') {
                inQuote = !inQuote;
            }
            if (inQuote) {
                partOfToken = true;
            }
            if (!partOfToken) {
                return i - 1;
            }
        }
    }
    return end;
}

public virtual string getAllCommentsAfterToken(int position, bool keepFormatting) {
    // The end index is the next token's first character, which lies outside any comment and so
    // adds nothing.
    int next = findNextTokenPosition(position);
    return getCommentFromPosition(position, next, keepFormatting);
}

/// <summary>
/// Returns the first index at or after position that is neither whitespace nor inside a comment,
/// quotes included; position 0 or out of range gives -1, and nothing following gives code.Length -
/// 1. For x "c" y and position 1, indices 1 to 5 are skipped and 6 is returned.
/// </summary>
public virtual int findNextTokenPosition(int position) {
    int result = -1;
    if (position >= 0 && position < code.Length) {
        bool inComment = false;
        position--;
        if (position != -1 && position < code.Length) {
            for (int i = position + 1; i < code.Length; i++) {
                bool skip = false;
                char ch = code[i];
                if (JCharacter.isWhitespace(ch)) {
                    skip = true;
                }
                if (ch == commentIdentifier) {
                    if (inComment) {
                        skip = true;
                    }
                    inComment = !inComment;
                }
                if (inComment) {
                    skip = true;
                }
                if (!skip) {
                    return i;
                }
            }
            result = code.Length - 1;
        }
    }
    return result;
}

/// <summary>
/// Scans back from position - 1 over whitespace and comments and returns where that run begins,
/// just after the previous token. It gives 0 if the run reaches the start and holds a comment, and
/// -1 for positions below 2, beyond the text, or only whitespace back to the start.
/// </summary>
public virtual int findCommentPreviousToken(int position) {
    int result = -1;
    position--;
    if (position > 0 && position < code.Length) {
        bool inComment = false;
        bool commentFound = false;
        for (int i = position; i >= 0; i--) {
            bool skip = false;
            char ch = code[i];
            if (JCharacter.isWhitespace(ch)) {
                skip = true;
            }
            if (ch == commentIdentifier) {
                skip = true;
                inComment = !inComment;
            }
            if (inComment) {
                skip = true;
                commentFound = true;
            }
            if (!skip) {
                return i + 1;
            }
            if (i == 0 && commentFound) {
                return i;
            }
        }
    }
    return result;
}

/// <summary>
/// Collects comment text in the inclusive range start to end, giving an empty string for invalid
/// ranges. Text outside comments is dropped; keepFormatting keeps the whitespace before, between
/// and after comments, otherwise comments are joined by one space, so "a" x "b" becomes "a" "b".
/// </summary>
public virtual string getCommentFromPosition(int start, int end, bool keepFormatting) {
    string result = "";
    if (start >= 0 && start <= end && start < code.Length && end < code.Length) {
        bool inComment = false;
        bool commentSeen = false;
        bool separatorPending = false;
        bool leadingCaptured = false;
        string comments = "";
        string whitespace = "";
        string leadingWhitespace = "";
        for (int i = start; i <= end; i++) {
            char ch = code[i];
            if (keepFormatting && !inComment && JCharacter.isWhitespace(ch)) {
                whitespace = whitespace + ch;
            }
            if (inComment) {
                if (separatorPending) {
                    if (keepFormatting) {
                        comments = comments + whitespace + "\"";
                    } else {
                        comments = comments + " \"";
                    }
                    separatorPending = false;
                }
                // The closing quote is appended before the toggle, so each comment ends with its
                // quote and only the opening quote is added back.
                comments = comments + ch;
            }
            if (ch == commentIdentifier) {
                inComment = !inComment;
                commentSeen = true;
                if (keepFormatting && !leadingCaptured) {
                    leadingCaptured = true;
                    leadingWhitespace = whitespace;
                }
                if (!inComment) {
                    whitespace = "";
                }
            }
            if (commentSeen && !inComment) {
                separatorPending = true;
            }
        }
        // Whitespace-only comment text leaves the result empty.
        if (JString.instancehelper_trim(comments).Length > 0) {
            result = leadingWhitespace + "\"" + comments + whitespace;
        }
        if (JString.instancehelper_trim(result).Length > 0) {
            string[] lines = JString.instancehelper_split(result, "\n");
            string lastLine = lines[lines.Length - 1];
            // A trailing whitespace-only line is cut together with the newline before it.
            if (JString.instancehelper_trim(lastLine).Length == 0) {
                result = result.Substring(0, result.Length - (lastLine.Length + 1));
            }
        }
    }
    return result;
}

/// <summary>
/// Searches back from position for token and returns the index of its first character, or -1.
/// Characters are compared from the token's last one down and a mismatch starts over; index 0 is
/// never examined and characters inside a comment do not match. For x := y, token := and position
/// 5, = at 3 and : at 2 match, giving 2.
/// </summary>
public virtual int findPreviousToken(int position, string token) {
    int result = -1;
    if (position > token.Length && position < code.Length) {
        int tokenIndex = token.Length - 1;
        bool matching = false;
        bool inComment = false;
        for (int i = position; i > 0; i--) {
            char ch = code[i];
            if (ch == commentIdentifier) {
                inComment = !inComment;
            }
            if (tokenIndex == token.Length - 1 && token[tokenIndex] == ch) {
                matching = true;
            }
            if (matching && tokenIndex >= 0 && !inComment && token[tokenIndex] == ch) {
                tokenIndex--;
                if (tokenIndex == -1) {
                    return i;
                }
            } else {
                matching = false;
                tokenIndex = token.Length - 1;
            }
        }
    }
    return result;
}

public virtual string getAllCommentsBeforeToken(int position, string token) {
    int tokenPosition = findPreviousToken(position, token);
    return getAllCommentsPreviousToken(tokenPosition, false);
}

public virtual string getAllCommentsAfterToken(int position, string token) {
    int tokenPosition = findPreviousToken(position, token);
    // Points just past the token; -1 from a failed search is passed on so the result is empty.
    int afterToken = tokenPosition == -1 ? -1 : tokenPosition + token.Length;
    return getAllCommentsAfterToken(afterToken, false);
}
#pragma warning restore 1591
}
}
