/*
 * Carries one named value between parts of the program. Key names the value, and each constructor
 * fills Key plus one slot: a string array, an int array, a float, a disc type, a flag, an int, or
 * a song list with its name. Slots a constructor does not set keep their defaults of null, 0 or
 * false, so a reader has to know from the key which slot holds the value. Every property is a
 * plain get/set over its field.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace DML
{
    public class Parameters
    {
        private string _key;
        private string _diskType;
        private string _studioName;
        private int _oneIntParam;
        private float _oneFloatParam;
        private string[] _parameters;
        private int[] _intParameters;
        private List<Song> _paramArray;
        private bool _isChecked;
        public string Key { get { return _key; } set { _key = value; } }
        public string DiskType { get { return _diskType; } set { _diskType = value; } }
        public string StudioName { get { return _studioName; } set { _studioName = value; } }
        public int OneIntParam { get { return _oneIntParam; } set { _oneIntParam = value; } }
        public float OneFloatParam { get { return _oneFloatParam; } set { _oneFloatParam = value; } }
        public string[] Params { get { return _parameters; } set { _parameters = value; } }
        public int[] IntParams { get { return _intParameters; } set { _intParameters = value; } }
        public List<Song> ParamArray { get { return _paramArray; } set { _paramArray = value; } }
        public bool IsChecked { get { return _isChecked; } set { _isChecked = value; } }

        public Parameters()
        {

        }

        public Parameters(string _paramKey)
        {
            _key = _paramKey;
        }

        public Parameters(string _paramKey, string[] _params)
        {
            _key = _paramKey;
            _parameters = _params;
        }

        public Parameters(string _paramKey, int[] _params)
        {
            _key = _paramKey;
            _intParameters = _params;
        }

        /// <summary>
        /// A call such as new Parameters("k", 5) binds to the int overload below, and 5f binds to
        /// this one. A bare null as the second argument matches several overloads and does not
        /// compile.
        /// </summary>
        public Parameters(string _paramKey, float _params)
        {
            _key = _paramKey;
            _oneFloatParam = _params;
        }

        public Parameters(string _paramKey, string discType)
        {
            _key = _paramKey;
            _diskType = discType;
        }

        public Parameters(string _paramKey, bool isChecked)
        {
            _key = _paramKey;
            _isChecked = isChecked;
        }

        public Parameters(string _paramKey, int _params)
        {
            _key = _paramKey;
            _oneIntParam = _params;
        }

        public Parameters(string _paramKey, List<Song> _params, string _listName)
        {
            _key = _paramKey;
            // Set through the property, which has the same effect as writing _studioName.
            StudioName = _listName;
            _paramArray = _params;
        }
    }
}
