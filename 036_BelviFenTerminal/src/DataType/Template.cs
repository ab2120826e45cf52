namespace BelviFen.Terminal.DataType
{
    /// <summary>
    /// A fingerprint or face template as the terminal holds it. type is the algorithm ("9", "10")
    /// or the face type ("99"); two templates are the same when PIN, finger and type are.
    /// </summary>
    public class Template
    {
        public string pin;
        public int finger_id;
        public int size;
        public int valid;
        public string base64;
        public string type;

        public override bool Equals(object obj)
        {
            Template template = obj as Template;
            return template != null && template.pin == pin && template.finger_id == finger_id && template.type == type;
        }

        public override int GetHashCode()
        {
            return (pin + "/" + finger_id + "/" + type).GetHashCode();
        }
    }
}
