/*
 * Describes a document type: names, description, the table it maps to, a rank, an owning company,
 * a comment, and two integer flags, secure and by_cpny. Properties pass values straight through to
 * private fields. It is serializable, so the field names fix the stored shape.
 */
using System;

namespace My_Object
{
    [Serializable]
    public class Type_Document : IType_Document
    {
        /// <summary>
        /// secure and by_cpny are never preset, so they read 0 until a setter runs.
        /// </summary>
        private int id, valide, secure, by_cpny;
        /// <summary>
        /// rang is kept as text, and nothing here converts it to a number. All seven strings are
        /// null on a new object.
        /// </summary>
        private string designation, nom_complet, description, doc_table, comment, societe, rang;
        /// <summary>
        /// Sets id to -1 and valide to 1. Every other field keeps its default, so a fresh object
        /// has secure and by_cpny at 0 and all text null.
        /// </summary>
        public Type_Document()
        {
            this.id = -1;
            this.valide = 1;
        }
        public string _Designation//document_designation
        {
            get { return designation; }
            set { designation = value; }
        }
        public string _Nom_complet//document_nom_complet
        {
            get { return nom_complet; }
            set { nom_complet = value; }
        }
        public string _Societe//document_societe
        {
            get { return societe; }
            set { societe = value; }
        }
        public int _Id//document_id
        {
            get { return id; }
            set { id = value; }
        }
        public string _Description//document_description
        {
            get { return description; }
            set { description = value; }
        }
        public int _Valide//document_valide
        {
            get { return valide; }
            set { valide = value; }
        }
        public string _Doc_table//document_doc_table
        {
            get { return doc_table; }
            set { doc_table = value; }
        }
        public string _Comment//document_comment
        {
            get { return comment; }
            set { comment = value; }
        }
        public string _Rang//document_rang
        {
            get { return rang; }
            set { rang = value; }
        }
        public int _By_cpny//document_by_cpny
        {
            get { return by_cpny; }
            set { by_cpny = value; }
        }
        public int _Secure//document_secure
        {
            get { return secure; }
            set { secure = value; }
        }
    }
}
