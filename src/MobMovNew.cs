/*
 * Plain data holder for extra movie details: region, notes, production countries, two image
 * indexes, a list of media type strings, and spare string, int and int-list slots. Every property
 * just gets or sets its backing field with no checks. The parameterless constructor leaves strings
 * and lists null and ints zero, while the full constructor fills every field from its arguments.
 */
using DML.Properties;

using System.Collections.Generic;

namespace DML
{
    public class MobMovNew
    {
        private string _countryRegion;
        private string _notes;
        private string _prodCountries;

        private string _spareString1;
        private string _spareString2;
        private string _spareString3;
        private int _coverIndex;
        private int _backdropIndex;

        private int _spareInt3;

        /// <summary>
        /// Both lists stay null until set, so callers must assign a list before adding items.
        /// </summary>
        private List<int> _spareIntList;
        private List<string> _mediaTypes;

        public string CountryRegion
        {
            get
            {
                return _countryRegion;
            }
            set
            {
                _countryRegion = value;
            }
        }

        public string Notes
        {
            get
            {
                return _notes;
            }
            set
            {
                _notes = value;
            }
        }

        public string ProdCountries
        {
            get
            {
                return _prodCountries;
            }
            set
            {
                _prodCountries = value;
            }
        }

        public string SpareString1
        {
            get
            {
                return _spareString1;
            }
            set
            {
                _spareString1 = value;
            }
        }

        public string SpareString2
        {
            get
            {
                return _spareString2;
            }
            set
            {
                _spareString2 = value;
            }
        }

        public string SpareString3
        {
            get
            {
                return _spareString3;
            }
            set
            {
                _spareString3 = value;
            }
        }
        
        /// <summary>
        /// No range check is made: any int, including a negative one, is stored as given.
        /// </summary>
        public int CoverIndex
        {
            get
            {
                return _coverIndex;
            }
            set
            {
                _coverIndex = value;
            }
        }

        public int BackdropIndex
        {
            get
            {
                return _backdropIndex;
            }
            set
            {
                _backdropIndex = value;
            }
        }
        
        public int SpareInt3
        {
            get
            {
                return _spareInt3;
            }
            set
            {
                _spareInt3 = value;
            }
        }
        
        public List<int> SpareIntList
        {
            get
            {
                return _spareIntList;
            }
            set
            {
                _spareIntList = value;
            }
        }

        public List<string> MediaTypes
        {
            get
            {
                return _mediaTypes;
            }
            set
            {
                _mediaTypes = value;
            }
        }

        public MobMovNew()
        { }

        /// <summary>
        /// The two lists are stored as the references passed in, not copied, so later changes to
        /// the caller's lists show up here.
        /// </summary>
        public MobMovNew(string _region, string _newNotes, string _prodCountry,
                        string _spareST1, string _spareST2, string _spareST3, int _coverInd, int _backdropInd, int _spare_Int3,
                        List<int> _intList, List<string> _strList)
        {
            _countryRegion = _region;
            _notes = _newNotes;
            _prodCountries = _prodCountry;

            _spareString1 = _spareST1;
            _spareString2 = _spareST2;
            _spareString3 = _spareST3;
            // Mixes direct field writes and property setters; because the setters do nothing
            // extra, the result is the same either way.
            CoverIndex = _coverInd;
            BackdropIndex = _backdropInd;
            SpareInt3 = _spare_Int3;

            SpareIntList = _intList;
            _mediaTypes = _strList;

        }

    }
}
