namespace BelviFen.Terminal.DataType
{
    /// <summary>
    /// A user as the terminal holds it, and a row of the data sync grids: the properties are the
    /// grid's columns in their order (selected, PIN, name, card, privilege, password, fingerprints,
    /// faces, photo). Two users are the same when their PINs are.
    /// </summary>
    public class User
    {
        public int isselect;
        public string pin2;
        public int group;

        public int IsSelect
        {
            get { return isselect; }
            set { isselect = value; }
        }

        public string pin { get; set; }
        public string name { get; set; }
        public string card { get; set; }
        public int privilege { get; set; }
        public string password { get; set; }
        public string fp_count { get; set; }
        public string face_count { get; set; }
        public byte[] photo { get; set; }

        public override bool Equals(object obj)
        {
            User user = obj as User;
            return user != null && user.pin == pin;
        }

        public override int GetHashCode()
        {
            return pin == null ? 0 : pin.GetHashCode();
        }
    }
}
