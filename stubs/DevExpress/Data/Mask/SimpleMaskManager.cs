// Part of the DevExpress stand-in: the Simple mask ("(00) 0000 0000"): placeholders 0 9 # L ? A a & C, other characters literal, \ escapes.
using System.Collections.Generic;
using System.Text;

namespace DevExpress.Data.Mask
{
    internal class SimpleMaskManager
    {
        public const char Placeholder = '_';
        readonly List<char> kinds = new List<char>();      // '\0' = literal
        readonly List<char> literals = new List<char>();
        readonly List<int> slotPositions = new List<int>(); // position of each editable slot

        public SimpleMaskManager(string mask)
        {
            for (int i = 0; i < (mask ?? "").Length; i++)
            {
                char c = mask[i];
                if (c == '<' || c == '>' || c == '|') continue;
                if (c == '\\' && i + 1 < mask.Length) { Add('\0', mask[++i]); continue; }
                if ("09#L?Aa&C".IndexOf(c) >= 0) { slotPositions.Add(kinds.Count); Add(c, Placeholder); }
                else Add('\0', c);
            }
        }

        void Add(char kind, char literal) { kinds.Add(kind); literals.Add(literal); }

        public int SlotCount { get { return slotPositions.Count; } }

        public bool Accepts(int slot, char c)
        {
            if (slot < 0 || slot >= SlotCount) return false;
            switch (kinds[slotPositions[slot]])
            {
                case '0': case '9': return char.IsDigit(c);
                case '#': return char.IsDigit(c) || c == ' ' || c == '+' || c == '-';
                case 'L': case '?': return char.IsLetter(c);
                case 'A': case 'a': return char.IsLetterOrDigit(c);
                default: return !char.IsControl(c);
            }
        }

        /// <summary>The characters of text that fill the slots in order (literals and strays skipped).</summary>
        public string Extract(string text)
        {
            StringBuilder raw = new StringBuilder();
            foreach (char c in text ?? "")
                if (raw.Length < SlotCount && Accepts(raw.Length, c)) raw.Append(c);
            return raw.ToString();
        }

        public bool Fits(string raw)
        {
            if (raw.Length > SlotCount) return false;
            for (int i = 0; i < raw.Length; i++) if (!Accepts(i, raw[i])) return false;
            return true;
        }

        /// <summary>The mask filled with raw: with placeholders for empty slots, or cut after the last filled slot.</summary>
        public string Format(string raw, bool placeholders)
        {
            int end = placeholders ? kinds.Count : raw.Length == 0 ? 0 : slotPositions[raw.Length - 1] + 1;
            StringBuilder sb = new StringBuilder();
            int slot = 0;
            for (int i = 0; i < end; i++)
                sb.Append(kinds[i] == '\0' ? literals[i] : slot < raw.Length ? raw[slot++] : literals[i]);
            return sb.ToString();
        }

        /// <summary>Caret position of a slot in the formatted text.</summary>
        public int CaretFor(int slot) { return slot < SlotCount ? slotPositions[slot] : kinds.Count; }

        /// <summary>Number of slots before a caret position.</summary>
        public int SlotAt(int caret)
        {
            int n = 0;
            while (n < SlotCount && slotPositions[n] < caret) n++;
            return n;
        }
    }
}
