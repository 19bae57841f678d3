namespace IDCardScanner
{
    public class PersonGroup
    {
        public int id;
        public string name;
        /// <summary>
        /// People of a warning group are flagged when they are looked up.
        /// </summary>
        public bool warning;
    }
}
