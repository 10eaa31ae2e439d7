/*
 * Splits text at any delimiter character, dropping empty pieces, and hands the tokens out in
 * order; CountTokens counts only those not yet taken.
 */
using System;

namespace Garvolin
{
    public class StringTokenizer
    {
        String[] tokens;
        int position;

        public StringTokenizer(String text, String delimiters)
        {
            this.tokens = text.Split(delimiters.ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
            this.position = 0;
        }

        public int CountTokens()
        {
            return tokens.Length - position;
        }

        public String NextToken()
        {
            // Throws IndexOutOfRangeException once all tokens are taken, so callers check
            // CountTokens first.
            return tokens[position++];
        }
    }
}
