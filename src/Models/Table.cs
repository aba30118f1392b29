/*
 * Comment record holding the author's user name, the text, likes as raw bytes and an optional
 * status.
 */
using System;
using System.Web;

namespace mywebproject.Models
{
    public class Table
    {
        public string User_Name { get; set; }
        public string Comment { get; set; }
        public byte[] likes { get; set; }
        public Nullable<bool> status { get; set; }
    }
}
