/*
 * Builds an HTML page of movies as plain strings. A caller joins GetHTMLStart, then one
 * AddMovieItem per movie, then FinishHtmlFile, in that order, because the closing tags match the
 * wrapper div opened in the page start. Movie text is HTML-encoded, and each thumbnail path is
 * built from the title made safe for a file name.
 */
using System;
using System.Net;
using System.Text.RegularExpressions;


namespace DML
{
     public class DMLHtml
     {
          public string _pageHead = "";
          /// <summary>
          /// Character class for backslash, slash, colon, asterisk, question mark, double quote,
          /// angle brackets and pipe; Escape keeps the backslash literal inside the brackets.
          /// </summary>
          public static Regex illegalInFileName = new Regex("[" + Regex.Escape(@"\/:*?" + "\"" + @"<>|")+"]");
          public DMLHtml()
          {

          }
          public string GetPageStart()
          {
               return "<!DOCTYPE html>\r\n<html>\r\n"+
"<meta name='viewport'content='width=device-width, initial-scale=1'>\r\n";
          }
          public string GetPageHeader()
          {
               return "<head >\r\n<!--DML HTML Out-->\r\n" +
    "<title>Available Movies</title>\r\n" +
    "<meta name = \"description\"content= 'Available Movies in DML App'>\r\n"+
    "<meta http-equiv= 'content-type'content= 'text/html; charset=UTF-8' >\r\n"+
    "<meta name= 'author' content= 'DML Auto Output' >\r\n"+
"</head >\r\n" +
"<body class =\"dmlColor\">\r\n";
          }
          /// <summary>
          /// Opens the "wrapper" div that FinishHtmlFile closes.
          /// </summary>
          public string GetPageLink(string _header)
          {
               return "<link rel='stylesheet'type='text/css' href='DML_Html.css' >\r\n" +
               "	<div class = \"wrapper\">\r\n" +
                    "		<p class=\"Large\" > <br><b>"+_header+"</b></p>\r\n" ;
          }

          public string GetHTMLStart(string _header)
          {
               return GetPageStart() + GetPageHeader() + GetPageLink(_header);
          }
          /// <summary>
          /// Each call returns one "row" block; the thumbnail is expected at img/DMLImages/
          /// followed by the file-safe title and "_thumb.jpg".
          /// </summary>
          public string AddMovieItem(string _title, string _myRating, string _runtime, string _released, string _oview, string _tag)
          {
               return "		<div class = \"row\">\r\n"+
"			<div class = \"tble left\">\r\n"+
"				<img class = \"rounded\" src =\"img/DMLImages/"+WebUtility.HtmlEncode(GetLegalMovieTitle(_title))+"_thumb.jpg\"alt =\"Thumb image of movie "+WebUtility.HtmlEncode(_title)+"\">\r\n"+
"			</div>\r\n"+
"			<div class=\"tble middle\">\r\n"+
"				<p>\r\n"+
"					<b>"+WebUtility.HtmlEncode(_title)+"</b><br>"+WebUtility.HtmlEncode(_tag)+"<br><br>\r\n"+
"					<b>Released</b><br>"+WebUtility.HtmlEncode(_released)+"<br><br>\r\n"+
"					<b>Runtime </b><br>"+WebUtility.HtmlEncode(_runtime)+"<br><br>\r\n"+
"					<b>Our Rating </b><br>"+WebUtility.HtmlEncode(_myRating)+" out of 5\r\n"+
"				</p>\r\n"+
"			</div>\r\n"+
"			<p class=\"overview\" >"+WebUtility.HtmlEncode(_oview)+"</p>\r\n"+
"		</div>\r\n"+
"		<br>\r\n";
          }
          public string FinishHtmlFile()
          {
               return "</div>\r\n</body>\r\n</html>";
          }

          /// <summary>
          /// Replaces each illegal character on its own, so "Alien: Resurrection" becomes "Alien_
          /// Resurrection".
          /// </summary>
          public static string GetLegalMovieTitle(string title)
          {
               return illegalInFileName.Replace(title, "_");
          }
     }
}
