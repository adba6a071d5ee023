/*
 * Holds one media format for a title: its name, whether the owner has it, and whether it is the
 * primary format. The parameterless constructor leaves Media null and both flags false; the other
 * sets all three through the properties.
 */
using Newtonsoft.Json;

namespace DML
{
    public class MediaType
    {
        private string _media;
        private bool _ownerHas;
        private bool _isPrimary;

        public string Media
        {
            get
            {
                return _media;
            }
            set
            {
                _media = value;
            }
        }

        public bool OwnerHas
        {
            get
            {
                return _ownerHas;
            }
            set
            {
                _ownerHas = value;
            }
        }
        public bool IsPrimary
        {
            get
            {
                return _isPrimary;
            }
            set
            {
                _isPrimary = value;
            }
        }

        public MediaType()
        { }

        public MediaType(string _typeOfMedia, bool _inCollection, bool _primaryType)
        {
            Media = _typeOfMedia;
            OwnerHas = _inCollection;
            IsPrimary = _primaryType;
        }
    }
}
