/*
 * Tracks an employee photo before and after editing, keeping each as bytes and as a decoded Image.
 * IsChangePhoto reports whether the two byte arrays differ.
 */
using System.Drawing;
using System.IO;

using BelviFen.Global.Core;
using BelviFen.Global.Utilities;

namespace BelviFen.Entities.HR
{
    public class EmployeePhoto
    {
        private byte[] _oldPhotoData;
        private byte[] _newPhotoData;

        public Image OldPhoto { get; private set; }

        /// <summary>
        /// Assigning non-empty data also sets NewPhotoData to the same array, so IsChangePhoto
        /// reads false until NewPhotoData is assigned afterwards. Empty data clears only the old
        /// side.
        /// </summary>
        public byte[] OldPhotoData
        {
            get { return _oldPhotoData; }
            set
            {
                if (ImageHelper.CheckImageBytesDataIsNull(value))
                {
                    _oldPhotoData = null;
                    OldPhoto = null;
                    return;
                }

                _oldPhotoData = value;
                // Each Image decodes from its own copy of the bytes, and its MemoryStream is kept
                // open, which Image.FromStream needs for as long as the image is used.
                OldPhoto = Image.FromStream(new MemoryStream((byte[])value.Clone()));

                //第一次赋值时，初始化NewPhoto的数据
                NewPhotoData = value;
            }
        }

        public Image NewPhoto { get; private set; }

        public byte[] NewPhotoData
        {
            get { return _newPhotoData; }
            set
            {
                if (ImageHelper.CheckImageBytesDataIsNull(value))
                {
                    _newPhotoData = null;
                    NewPhoto = null;
                    return;
                }

                _newPhotoData = value;
                NewPhoto = Image.FromStream(new MemoryStream((byte[])value.Clone()));
            }

        }

        public bool IsChangePhoto
        {
            get
            {
                return !SerializationHelper.CompareByteArray(OldPhotoData, NewPhotoData);
            }
        }
    }
}
