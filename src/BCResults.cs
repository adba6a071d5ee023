/*
 * Holds one movie's details as strings, together with the list of barcodes linked to it. The
 * constructor that takes a single string sends it through UpdateBarcode, which splits
 * comma-separated codes and merges them into the list. The constructor that takes a list, and
 * UpdateBCResults, store the given list itself. A list holding only "EMPTY" acts as a marker that
 * the next real codes replace.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DML
{
     public class BCResults
     {
          public string Title { get; set; }
          public string Tmdb_id { get; set; }
          public string Original_title { get; set; }
          /// <summary>
          /// Filled through UpdateBarcode, this list holds no duplicate and no "EMPTY" entry,
          /// except when it was set directly to a list that has them.
          /// </summary>
          public List<string> Barcode { get; set; }
          public string Release_date { get; set; }
          public string Poster_path { get; set; }
          public string Backdrop_path { get; set; }
          public string Popularity { get; set; }
          public string Vote_average { get; set; }
          public string Vote_count { get; set; }
          
          public BCResults()
          {
          }
          /// <summary>
          /// The barcode string may hold several codes separated by commas; a null or empty string
          /// leaves the list empty but not null.
          /// </summary>
          public BCResults(string _title, string id, string oTitle, string bc, string rDate, string pPath, string backdrop,string pop, string voteA, string voteC)
          {
               Title = _title;
               Tmdb_id = id;
               Original_title = oTitle;
               if (Barcode == null)
               {
                    Barcode = new List<string>();
               }
               UpdateBarcode(bc);
               Release_date = rDate;
               Poster_path = pPath;
               Backdrop_path = backdrop;
               Popularity = pop;
               Vote_average = voteA;
               Vote_count = voteC;
          }
          /// <summary>
          /// Keeps a reference to the caller's list rather than a copy, so later changes to that
          /// list show up in Barcode.
          /// </summary>
          public BCResults(string _title, string id, string oTitle, List<string> bc, string rDate, string pPath, string backdrop, string pop, string voteA, string voteC)
          {
               Title = _title;
               Tmdb_id = id;
               Original_title = oTitle;
               Barcode = bc;
               Release_date = rDate;
               Poster_path = pPath;
               Backdrop_path = backdrop;
               Popularity = pop;
               Vote_average = voteA;
               Vote_count = voteC;
          }

          /// <summary>
          /// Splits on commas without trimming, so "1, 2" yields " 2". For example, ["EMPTY"]
          /// merged with "123,456,123" becomes ["123","456"]: the marker list is cleared, then the
          /// repeated 123 is skipped.
          /// </summary>
          public void UpdateBarcode(string bc)
          {
               if(bc != null && bc.Length > 0)
               {
                    string[] b = bc.Split(',');
                    if (Barcode != null)
                    {
                         // A list holding only the "EMPTY" marker is emptied first, so the
                         // given codes take its place.
                         if(Barcode.Count == 1 && Barcode[0].ToUpper() == "EMPTY")
                         {
                              Barcode = new List<string>();
                         }
                         foreach (string c in b)
                         {
                              // Duplicates are matched exactly, but "EMPTY" is matched
                              // case-insensitively, so "empty" is also never added.
                              if(!Barcode.Contains(c) && c.ToUpper() != "EMPTY")
                              Barcode.Add(c);
                         }
                    }
                    else
                    {
                         Barcode = new List<string>();
                         foreach (string c in b)
                         {
                              if (!Barcode.Contains(c) && c.ToUpper() != "EMPTY")
                                   Barcode.Add(c);
                         }
                    }
               }
               
          }
          /// <summary>
          /// Replaces the whole barcode list with the given reference, with no merging, and leaves
          /// the other fields unchanged.
          /// </summary>
          public void UpdateBCResults(string _title, string id, string rDate, List <string> bc)
          {
               Title = _title;
               Tmdb_id = id;
               if (Barcode == null)
               {
                    Barcode = new List<string>();
               }
               Barcode = bc;
               Release_date = rDate;
          }
     }
}
