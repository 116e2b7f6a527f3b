/*
 * Records an item's move from old to new locations at three levels, primary, secondary and
 * tertiary, added to the fields inherited from DetailTranBaseClass. Each property is plain string
 * storage, with no check that old and new values differ or are set. A Transaction keeps it in
 * DetailTran, and lookups cast it back when the type is LocationChange.
 */
using System;
using System.Web;

namespace kendoBatchHeaderTest.Models
{
    public class LocationChangeTran : DetailTranBaseClass
    {
        /// <summary>
        /// Codes are free-form, for example "A-01-01" in the sample data.
        /// </summary>
        private String _oldPrimaryLocation;

        public String OldPrimaryLocation
        {
            get { return _oldPrimaryLocation; }
            set { _oldPrimaryLocation = value; }
        }

        private String _oldSecondaryLocation;

        public String OldSecondaryLocation
        {
            get { return _oldSecondaryLocation; }
            set { _oldSecondaryLocation = value; }
        }

        private String _oldTertiaryLocation;

        public String OldTertiaryLocation
        {
            get { return _oldTertiaryLocation; }
            set { _oldTertiaryLocation = value; }
        }

        private String _newPrimaryLocation;

        public String NewPrimaryLocation
        {
            get { return _newPrimaryLocation; }
            set { _newPrimaryLocation = value; }
        }

        private String _newSecondaryLocation;

        public String NewSecondaryLocation
        {
            get { return _newSecondaryLocation; }
            set { _newSecondaryLocation = value; }
        }

        private String _newTertiaryLocation;

        public String NewTertiaryLocation
        {
            get { return _newTertiaryLocation; }
            set { _newTertiaryLocation = value; }
        }
    }
}
