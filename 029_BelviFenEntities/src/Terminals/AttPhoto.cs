/*
 * Pairs a PIN with its photo bytes; the constructor stores both references as passed, without
 * copying the array.
 */
namespace BelviFen.Entities.Terminals
{
    public class AttPhoto
    {
        public AttPhoto(string _pin, byte[] _photo)
        {
            this.pin = _pin;
            this.photo = _photo;
        }

        public string pin { get; set; }
        public byte[] photo { get; set; }

    }
}
