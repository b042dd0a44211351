namespace TachoMeterReader.Entities
{
    /// <summary>
    /// Loai du lieu cua khung
    /// </summary>
    public enum TypeOfData
    {
        BasicInfo = 1,
        WorkingTime = 2,
        StopInfo = 3,
        GPSTracking = 4,
        VelocityPerSeconds = 5
    }

    /// <summary>
    /// Mot dong khung du lieu: "6103 T M f1,...,fn*(SSS)"
    /// </summary>
    public class CommonInfor
    {
        private const string Header = "6103 ";

        public CommonInfor(string line)
        {
            // Trimmed first so a trailing CR/LF or space cannot break the exact checksum suffix
            // match.
            line = line.Trim();
            int star = line.IndexOf('*');
            if (!line.StartsWith(Header) || star < Header.Length + 1) return;
            int sum = 0;
            // Character codes from index 0 through the '*' are summed and the low byte kept as
            // three digits. A sum of 1000 gives 232, so the line must end in "(232)".
            for (int i = 0; i <= star; i++) sum += line[i];
            int type;
            if (line.Substring(star + 1) != string.Format("({0:000})", sum & 0xFF)
                || !int.TryParse(line.Substring(Header.Length, 1), out type)) return;
            // Any single digit is accepted, so 0 or 6..9 yield a TypeOfData with no named member.
            DataType = (TypeOfData)type;
            // Content starts just after the type digit at index 5 and stops before '*'.
            Content = line.Substring(Header.Length + 1, star - Header.Length - 1);
            DataLength = Content.Length;
            IsFormat = true;
        }

        /// <summary>
        /// Dau khung va checksum dung
        /// </summary>
        public bool IsFormat { get; private set; }
        public TypeOfData DataType { get; private set; }

        /// <summary>
        /// Phan giua "6103 T" va dau '*': " M f1,...,fn"
        /// </summary>
        public string Content { get; private set; }
        public int DataLength { get; private set; }
    }
}
