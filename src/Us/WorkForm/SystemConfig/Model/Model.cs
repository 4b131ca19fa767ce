/*
 * Defines plain data holders for assets, fault types, tree nodes, users, work orders, upload
 * results and service replies. Apart from User, whose code is read-only and stays empty, no type
 * does anything beyond storing its properties.
 */
using System;
using System.Collections.Generic;

namespace Us.WorkForm.SystemConfig.Model
{
    public class AssetModel
    {
        public string opid { get; set; }
        public string oeid { get; set; }
        public string oename { get; set; }

        /// <summary>
        /// An int here, so ordering by showid is numeric, while Fault.showid is a string.
        /// </summary>
        public int showid { get; set; }

        public string oetype { get; set; }
        public string oecard { get; set; }
        public string oemadecompany { get; set; }

    }
    /// <summary>
    /// Supplies key to OpositionModel, User and WorkOrderModel.
    /// </summary>
    public class BaseModel
    {
        public string key { get; set; }
    }

    public class Fault
    {
        public string ftid { get; set; }
        public string ftname { get; set; }
        public string showid { get; set; }

        public string oetype { get; set; }
    }

    public class OpositionModel : BaseModel
    {
        public string oid { get; set; }
        public string skey { get; set; }
    }

    /// <summary>
    /// Here result is an int and msg is an untyped object. The generic form below instead holds
    /// result as a string and msg as a list of T.
    /// </summary>
    public class ServiceResult
    {
        public int result { get; set; }
        public Object msg { get; set; }

        public string addmsg { get; set; }
    }

    public class ServiceResult<T>
    {
        public string result { get; set; }
        public List<T> msg { get; set; }

        public string addmsg { get; set; }
    }

    public class UploadResult
    {
        public string result { get; set; }
        public string filename { get; set; }
        public string filepath { get; set; }
        public string fileext { get; set; }
        public string filesize { get; set; }
        public string filetime { get; set; }
        public string akey { get; set; }
    }

    public class TreeNodeModel
    {
        /// <summary>
        /// RecursionTree matches this against the parentid of other nodes to find their children.
        /// </summary>
        public string opid { get; set; }
        public string opname { get; set; }
        public string parentid { get; set; }
        /// <summary>
        /// RecursionTree sorts siblings in ascending order by this value.
        /// </summary>
        public int showid { get; set; }

        public string isexpand { get; set; }
        public string ophone { get; set; }

        /// <summary>
        /// Null until RecursionTree assigns it. A leaf then gets an empty list, not null.
        /// </summary>
        public List<TreeNodeModel> Childs { get; set; }
    }

    public class User : BaseModel
    {
        public string usertel { get; set; }
        public string userpwd { get; set; }

        private string _code = "";
        /// <summary>
        /// Has no setter and nothing in the class assigns _code, so this always returns "".
        /// </summary>
        public string code { get { return _code; } }
    }

    public class WorkOrderModel : BaseModel
    {
        public string oid { get; set; }
        public string oeid { get; set; }
        public string opid { get; set; }

        public string formtype { get; set; }
        public string formstate { get; set; }
        public string usertel { get; set; }
        public string useremail { get; set; }
        public string formname { get; set; }
        public string finfo { get; set; }


        public string akey { get; set; }
        public string formsource { get; set; }
    }
}
