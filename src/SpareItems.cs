/*
 * Plain container for extra per-item values: a region, notes, a movie-or-TV marker, cover and
 * backdrop indexes, and several spare strings, ints and lists. Each property reads and writes its
 * field directly, with no checks.
 */
using System.Collections.Generic;

namespace DML
{
    public class SpareItems
    {
        private string _countryRegion;
        private string _notes;
        private string _movieOrTV;
        private string _spareString2;
        private string _spareString3;
        private int _coverIndex;
        private int _backdropIndex;
        private int _spareInt3;
        private List<int> _spareIntList;
        private List<string> _spareStringList;

        public string CountryRegion { get { return _countryRegion; } set { _countryRegion = value; } }
        public string Notes { get { return _notes; } set { _notes = value; } }
        public string MovieOrTV { get { return _movieOrTV; } set { _movieOrTV = value; } }
        public string SpareString2 { get { return _spareString2; } set { _spareString2 = value; } }
        public string SpareString3 { get { return _spareString3; } set { _spareString3 = value; } }
        public int CoverIndex { get { return _coverIndex; } set { _coverIndex = value; } }
        public int BackdropIndex { get { return _backdropIndex; } set { _backdropIndex = value; } }
        public int SpareInt3 { get { return _spareInt3; } set { _spareInt3 = value; } }
        public List<int> SpareIntList { get { return _spareIntList; } set { _spareIntList = value; } }
        public List<string> SpareStringList { get { return _spareStringList; } set { _spareStringList = value; } }

        /// <summary>
        /// Leaves the strings and lists null and the ints 0.
        /// </summary>
        public SpareItems()
        {

        }

        /// <summary>
        /// Arguments map in order, and _spareST1 is stored as MovieOrTV. The two lists are stored
        /// as given, so later changes made through the caller's references show here too. Some
        /// slots are set through properties and others through fields, which has the same effect
        /// because the properties are plain.
        /// </summary>
        public SpareItems(string _region, string _newNotes, string _spareST1, string _spareST2, string _spareST3, int _coverInd, int _backIndex, int _spare_Int3, List<int> _intList, List<string> _strList)
        {
            _countryRegion = _region;
            _notes = _newNotes;
            _movieOrTV = _spareST1;
            _spareString2 = _spareST2;
            _spareString3 = _spareST3;
            CoverIndex = _coverInd;
            BackdropIndex = _backIndex;
            SpareInt3 = _spare_Int3;
            SpareIntList = _intList;
            _spareStringList = _strList;
        }
    }
}
