/*
 * Holds one movie's catalogue data as plain get/set properties over private fields. A record is
 * filled either field by field after the empty constructor, or all at once by one of the two long
 * constructors. Both long constructors copy their arguments straight into fields, keeping the
 * caller's list and byte array references. The first derives LastUpdate from the date added when
 * none is given and attaches a default MobMovNew. The second keeps LastUpdate exactly as passed
 * and uses the passed MobMovNew, or a default one when none is passed.
 */
using System;
using System.Collections.Generic;

namespace DML
{
    // Mobile version of a movie record
    public class DML_MobileMovie
    {
        /// <summary>
        /// Dates such as the release date, date added and last update are kept as text, so no
        /// format is checked when they are set.
        /// </summary>
        private string _TMDB_ID, _title, _discLoc, _certification, _originalTitle, _releaseDate, _runtime,
         _tagline, _diskType, _budget, _overview, _revenue, _homepage, _studioName, _dateAddedToLibrary,
         _lastUpdate, _thumbImage;
        private bool _onLoan;
        private string _loanedTo;
        /// <summary>
        /// Unlike the other dates this is a DateTime; it stays DateTime.MinValue unless a
        /// constructor or the setter assigns it.
        /// </summary>
        private DateTime _loanDate;
        /// <summary>
        /// These lists are held by reference, so changes the caller makes to a passed list are seen
        /// through this record.
        /// </summary>
        private List<string> _genre, _cast, _thumbImages;
        private byte[] _thumb;
        private int _myRating;
        /// <summary>
        /// Both long constructors leave this non-null, but the empty constructor leaves it null
        /// until AddedItems or SetNewDefaultMobMovNewObject sets it.
        /// </summary>
        private MobMovNew _addedItems;

        public string TMDB_ID
        {
            get { return _TMDB_ID; }
            set { _TMDB_ID = value; }
        }
        
        public string Title
        {
            get { return _title; }
            set { _title = value; }
        }

        public string DiscLoc
        {
            get { return _discLoc; }
            set { _discLoc = value; }
        }

        public string Certification
        {
            get { return _certification; }
            set { _certification = value; }
        }

        public string OriginalTitle
        {
            get { return _originalTitle; }
            set { _originalTitle = value; }
        }

        public string ReleaseDate
        {
            get { return _releaseDate; }
            set { _releaseDate = value; }
        }

        public string Runtime
        {
            get { return _runtime; }
            set { _runtime = value; }
        }

        public string Tagline
        {
            get { return _tagline; }
            set { _tagline = value; }
        }

        public string DiskType
        {
            get { return _diskType; }
            set { _diskType = value; }
        }

        public string Budget
        {
            get { return _budget; }
            set { _budget = value; }
        }

        public string Overview
        {
            get { return _overview; }
            set { _overview = value; }
        }

        public string Revenue
        {
            get { return _revenue; }
            set { _revenue = value; }
        }

        public string Homepage
        {
            get { return _homepage; }
            set { _homepage = value; }
        }

        public string StudioName
        {
            get { return _studioName; }
            set { _studioName = value; }
        }

        public string DateAddedToLibrary
        {
            get { return _dateAddedToLibrary; }
            set { _dateAddedToLibrary = value; }
        }

        /// <summary>
        /// Nothing links this flag to LoanedTo or LoanDate; each of the three is set on its own.
        /// </summary>
        public bool OnLoan
        {
            get { return _onLoan; }
            set { _onLoan = value; }
        }

        public string LoanedTo
        {
            get { return _loanedTo; }
            set { _loanedTo = value; }
        }

        public DateTime LoanDate
        {
            get { return _loanDate; }
            set { _loanDate = value; }
        }

        public string LastUpdate
        {
            get { return _lastUpdate; }
            set { _lastUpdate = value; }
        }

        public List<string> Genre
        {
            get { return _genre; }
            set { _genre = value; }
        }

        public List<string> Cast
        {
            get { return _cast; }
            set { _cast = value; }
        }

        public List<string> ThumbImages
        {
            get { return _thumbImages; }
            set { _thumbImages = value; }
        }

        public string ThumbImage
        {
            get { return _thumbImage; }
            set { _thumbImage = value; }
        }

        /// <summary>
        /// Raw image bytes stored as the same array instance, not a copy.
        /// </summary>
        public byte[] Thumb
        {
            get { return _thumb; }
            set { _thumb = value; }
        }

        /// <summary>
        /// No range is enforced here, so any int is accepted, including the -1 style values used
        /// elsewhere.
        /// </summary>
        public int MyRating
        {
            get { return _myRating; }
            set { _myRating = value; }
        }

         
        /// <summary>
        /// Replacing this with null makes a later UpdateMobMovNewObject call throw.
        /// </summary>
        public MobMovNew AddedItems
        {
            get { return _addedItems; }
            set { _addedItems = value; }
        }

        #region CONSTRUCTORS

        // EMPTY CONSTRUCTOR
        public DML_MobileMovie()
        {
        }

        // PULLING FROM JSON NO MOBMOVNEW
        public DML_MobileMovie(string ttle, string discLocation, int rating, string tmdbid,
            string cert, string releaseDate, string runtime, string overvw, string tagline, string budget,
            string revenue, string homepage, string studioName, string origTitle, string dskType,
            string dateAdded, bool isOnLoan, DateTime loanDate, string loanedTo, string lastUpdate,
            List<string> genre, List<string> cast, List<string> thumbImageList, string tImage, byte[] thumb)
        {
            _title = ttle;
            _discLoc = discLocation;
            _myRating = rating;
            _TMDB_ID = tmdbid;
            _certification = cert;
            _releaseDate = releaseDate;
            _runtime = runtime;
            _overview = overvw;
            _tagline = tagline;
            _budget = budget;
            _revenue = revenue;
            _homepage = homepage;
            _studioName = studioName;
            _originalTitle = origTitle;
            // Goes through the property setter, which only assigns the field, so the effect is the
            // same as the neighbouring field assignments.
            DiskType = dskType;
            _dateAddedToLibrary = dateAdded;
            _onLoan = isOnLoan;
            _loanDate = loanDate;
            _loanedTo = loanedTo;
            // The fallback needs DateAddedToLibrary, which is why dateAdded is stored before this
            // check; for example, a null or empty lastUpdate with dateAdded "2015-03-07" gives
            // "20150307".
            if (lastUpdate != null && lastUpdate != "")
                LastUpdate = lastUpdate;
            else
                LastUpdate = GetLastUpdateFromDateAdded();
            // Assignment of Lists
            _genre = genre;
            // The lists, thumbnail names and thumbnail bytes are stored as passed, so a null
            // argument leaves the matching property null.
            _cast = cast;
            ThumbImages = thumbImageList;
            ThumbImage = tImage;
            Thumb = thumb;
            // _addedItems is still null at this point in construction, so this record always gets
            // a fresh default MobMovNew.
            if(_addedItems == null)
            SetNewDefaultMobMovNewObject();
        }

        // PULLING FROM JSON WITH MOBMOVNEW
        public DML_MobileMovie(string ttle, string discLocation, int rating, string tmdbid,
            string cert, string releaseDate, string runtime, string overvw, string tagline, string budget,
            string revenue, string homepage, string studioName, string origTitle, string dskType,
            string dateAdded, bool isOnLoan, DateTime loanDate, string loanedTo, string lastUpdate,
            List<string> genre, List<string> cast, List<string> thumbImageList, string tImage, byte[] thumb, MobMovNew _newItems)
        {
            _title = ttle;
            _discLoc = discLocation;
            _myRating = rating;
            _TMDB_ID = tmdbid;
            _certification = cert;
            _releaseDate = releaseDate;
            _runtime = runtime;
            _overview = overvw;
            _tagline = tagline;
            _budget = budget;
            _revenue = revenue;
            _homepage = homepage;
            _studioName = studioName;
            _originalTitle = origTitle;
            DiskType = dskType;
            _dateAddedToLibrary = dateAdded;
            _onLoan = isOnLoan;
            _loanDate = loanDate;
            _loanedTo = loanedTo;
            // Unlike the other constructor, there is no fallback here; a null or empty lastUpdate
            // is stored unchanged.
            LastUpdate = lastUpdate;
            // Assignment of Lists
            _genre = genre;
            _cast = cast;
            ThumbImages = thumbImageList;
            ThumbImage = tImage;
            Thumb = thumb;

            // _addedItems is null while the constructor runs, so a non-null _newItems is adopted
            // as the same instance the caller holds; otherwise a default object is created.
            if (_addedItems == null && _newItems != null)
                _addedItems = _newItems;
            else if (_addedItems == null)
                SetNewDefaultMobMovNewObject();
            else if (_newItems != null && _addedItems != null)
                UpdateMobMovNewObject(_newItems);
        }
        
        #endregion

        #region .ME Functions
        // Find a dates YYMMDD first of dateAdded as lastUpdate
        public string GetLastUpdateFromDateAdded()
        {
            // Needs DateAddedToLibrary to be set and to split on '-' into at least three non-empty
            // parts. A null value throws NullReferenceException, and fewer than three parts throws
            // IndexOutOfRangeException when indexing below.
            string[] myDate = this.DateAddedToLibrary.Split(new char[] { '-' }, StringSplitOptions.RemoveEmptyEntries);
            // The first three parts are joined with no separator, keeping their input order; for
            // example, "2015-03-07" gives "2015" + "03" + "07" = "20150307", and any parts after
            // the third are ignored.
            return myDate[0] + myDate[1] + myDate[2];
        }

        // Create Default Empty MobMovNew Object
        public void SetNewDefaultMobMovNewObject()
        {
            // The -1 values and "Not Available" are what a record without extra fields starts with.
            _addedItems = new MobMovNew(
                null, null, "Not Available", null, null, null, -1, -1, -1, null, null);
        }

        // Update MobMovNew Object with external source of values for new variables
        public void UpdateMobMovNewObject(MobMovNew _newObject)
        {
            // Copies values into the existing _addedItems instance instead of replacing it, so
            // anything else holding that instance sees the new values. Both _addedItems and
            // _newObject must be non-null, or this line throws.
            _addedItems.CountryRegion = _newObject.CountryRegion;
            _addedItems.ProdCountries = _newObject.ProdCountries;
            _addedItems.SpareString1 = _newObject.SpareString1;
            _addedItems.SpareString2 = _newObject.SpareString2;
            _addedItems.SpareString3 = _newObject.SpareString3;
            _addedItems.CoverIndex = _newObject.CoverIndex;
            _addedItems.BackdropIndex = _newObject.BackdropIndex;
            _addedItems.SpareInt3 = _newObject.SpareInt3;
            // The list-valued members are copied as references, so the two objects end up sharing
            // the same list instances.
            _addedItems.MediaTypes = _newObject.MediaTypes;
            _addedItems.SpareIntList = _newObject.SpareIntList;
        }
		#endregion
    }
}
