/*
 * Plain data classes with no logic of their own beyond lowercasing two AppUser properties on read.
 * Most of them share the same bookkeeping set (aktiv, erstellt_am, mutiert_am, mutierer), and many
 * carry a mandantnr or mandantID. Property initializers give every new instance non-null defaults,
 * so callers get empty strings, zero or one for ids, true for flags and the creation moment for
 * timestamps. Validation rules are attached as DataAnnotations attributes on Firma, Lehrer and
 * Schueler; they only take effect when a validator or a framework's model validation evaluates
 * them.
 */
using System;
using System.Security.Principal;
using System.ComponentModel.DataAnnotations;


namespace BWPMModels
{
    /// <summary>
    /// Implementing IIdentity lets an AppUser be handed to code that expects an identity. The three
    /// IIdentity members (AuthenticationType, IsAuthenticated, Name) are plain settable properties,
    /// so Name is independent of UserName and is not lowercased.
    /// </summary>
    public class AppUser : IIdentity
    {
        /// <summary>
        /// Keeps the casing the caller set; only the getter lowercases.
        /// </summary>
        private string _userName;
        private string _email;
        public virtual Int32 Id { get; set; }
        public virtual string UserName
        {
            // ToLower uses the current culture and the null-conditional keeps a null name null
            // instead of throwing; e.g. setting "Admin" stores "Admin" but reads back "admin".
            get { return _userName?.ToLower(); }
            set { _userName = value; }
        }
        public virtual string Email
        {
            // Same rule as UserName: the stored value keeps its casing, every read returns the
            // lowercase form or null.
            get { return _email?.ToLower(); }
            set { _email = value; }
        }
        public string PassWord { get; set; }
        public string FullName { get; set; }
        public DateTime CreatedDate { get; set; }
        public string Avatar { get; set; }
        public string Usertype { get; set; }
        public string AuthenticationType { get; set; }
        public bool IsAuthenticated { get; set; }
        public string Name { get; set; }
    }
    public class Anrede
    {
        public int ID { get; set; } = 0;
        public string bezeichnung { get; set; } = "";
        /// <summary>
        /// DateTime.Now is evaluated per instance at construction, in local time, so each new
        /// object is stamped with the moment it was created.
        /// </summary>
        public DateTime? erstellt_am { get; set; } = DateTime.Now;
        public DateTime? mutiert_am { get; set; } = DateTime.Now;
        public string mutierer { get; set; } = "";
        public Boolean? aktiv { get; set; } = true;

        /// <summary>
        /// Property initializers run before this empty body, so the defaults above still apply.
        /// </summary>
        public Anrede()
        {
        }
    }
    public class Ansprechpartner
    {
        public int ID { get; set; } = 0;
        /// <summary>
        /// Defaults to 0 rather than null, so HasValue is true on a fresh instance even before a
        /// firm is assigned.
        /// </summary>
        public int? FirmaID { get; set; } = 0;
        public string name { get; set; } = "";
        public string vorname { get; set; } = "";
        public string anrede { get; set; } = "";
        public string tel { get; set; } = "";
        public string email { get; set; } = "";
        public Boolean? aktiv { get; set; } = true;
        public DateTime? erstellt_am { get; set; } = DateTime.Now;
        public DateTime? mutiert_am { get; set; } = DateTime.Now;
        public string mutierer { get; set; } = "";
    }
    public class AspNetUserRoles
    {
        public string UserId { get; set; } = "";
        public string RoleId { get; set; } = "";
    }
    public class Beruf
    {
        public int ID { get; set; } = 0;
        public string bezeichnung { get; set; } = "";
        public string lehrjahre { get; set; } = "";
        public string anmerkung { get; set; } = "";
        public string beschreibung { get; set; } = "";
        public int? klasseNr { get; set; } = 0;
        public Boolean? aktiv { get; set; } = true;
        public DateTime? erstellt_am { get; set; } = DateTime.Now;
        public DateTime? mutiert_am { get; set; } = DateTime.Now;
        public string mutierer { get; set; } = "";
        public int mandantnr { get; set; } = 0;

        public Beruf()
        {

        }
    }
    public class Firma
    {
        public int ID { get; set; } = 0;
        /// <summary>
        /// RequiredAttribute rejects empty strings by default, so a freshly constructed Firma fails
        /// validation on every Required field that defaults to "" until it is filled in.
        /// </summary>
        [Required(ErrorMessage = "Feld darf nicht leer sein.")]
        public string nameZ1 { get; set; } = "";
        public string nameZ2 { get; set; } = "";
        public string strasse { get; set; } = "";
        [Required(ErrorMessage = "Feld darf nicht leer sein.")]
        public string plz { get; set; } = "";
        [Required(ErrorMessage = "Feld darf nicht leer sein.")]
        public string ort { get; set; } = "";
        /// <summary>
        /// Phone and EmailAddress accept null, so the paired Required is what makes the field
        /// mandatory; Phone then checks only the format of a non-empty value.
        /// </summary>
        [Required(ErrorMessage = "Feld darf nicht leer sein.")]
        [Phone(ErrorMessage = "Dies ist keine gültige Telefon-Nummer")]
        public string tel { get; set; } = "";
        public string web { get; set; } = "";
        [Required(ErrorMessage = "Feld darf nicht leer sein.")]
        [EmailAddress(ErrorMessage = "Dies ist keine gültige EMail-Adresse")]
        public string mail { get; set; } = "";
        public string bemerkung { get; set; } = "";
        /// <summary>
        /// Unlike most id-like fields here, this one starts at 1 rather than 0.
        /// </summary>
        public int? anrede { get; set; } = 1;
        public string briefanrede { get; set; } = "";
        public string ausbildungsstandort { get; set; } = "";
        public string ausbildungsbemerkung { get; set; } = "";
        [Required(ErrorMessage = "Feld darf nicht leer sein.")]
        public string ansprechperson_name { get; set; } = "";
        [Required(ErrorMessage = "Feld darf nicht leer sein.")]
        public string ansprechperon_vorname { get; set; } = "";
        [Required(ErrorMessage = "Feld darf nicht leer sein.")]
        [Phone(ErrorMessage = "Dies ist keine gültige Telefon-Nummer")]
        public string handy { get; set; } = "";
        public Boolean? aktuell { get; set; } = true;
        /// <summary>
        /// Zero on a fresh instance, not null.
        /// </summary>
        public int? zugehoerigkeit { get; set; } = 0;
        public Boolean? aktiv { get; set; } = true;
        public DateTime? erstellt_am { get; set; } = DateTime.Now;
        public DateTime? mutiert_am { get; set; } = DateTime.Now;
        public string mutierer { get; set; } = "";
        public int? mandantnr { get; set; } = 0;
        /// <summary>
        /// Kept as a string, unlike the int ids used elsewhere.
        /// </summary>
        public string userid { get; set; } = "";
    }
    public class Firmaberuf
    {
        public int ID { get; set; } = 0;
        public int? firmaID { get; set; } = 0;
        public int? berufID { get; set; } = 0;
        public int? ansprechpartnerID { get; set; } = 0;
        public int? zeitID { get; set; } = 0;
        public int? klassetypID { get; set; } = 0;
        public int? anzahl { get; set; } = 0;
        public string bemerkung { get; set; } = "";
        public string schuelerbemerkung { get; set; } = "";
        public string standortbemerkung { get; set; } = "";
        public int? minzuteilung { get; set; } = 0;
        public Boolean? aktiv { get; set; } = true;
        public DateTime? erstellt_am { get; set; } = DateTime.Now;
        public DateTime? mutiert_am { get; set; } = DateTime.Now;
        public string mutierer { get; set; } = "";
    }
    public class Klasse
    {
        public int ID { get; set; } = 0;
        public int? schulhausID { get; set; } = 0;
        public string bezeichnung { get; set; } = "";
        public Boolean? aktiv { get; set; } = true;
        public DateTime? erstellt_am { get; set; } = DateTime.Now;
        public DateTime? mutiert_am { get; set; } = DateTime.Now;
        public string mutierer { get; set; } = "";
        public int? klassengroesse { get;  set; } = 0;
        public int? lehrerID { get; set; } = 0;
        public int? mandantnr { get; set; } = 0;

        public Klasse()
        {
           
        }
    }

    public class Klassentyp
    {
        /// <summary>
        /// Starts at 1, unlike the ID of every other class here, which starts at 0.
        /// </summary>
        public int ID { get; set; } = 1;
        public string bezeichnung { get; set; } = "";
        public Boolean? aktiv { get; set; } = true;
        public DateTime? erstellt_am { get; set; } = DateTime.Now;
        public DateTime? mutiert_am { get; set; } = DateTime.Now;
        public string mutierer { get; set; } = "";
        /// <summary>
        /// This class carries mandantID where the others use mandantnr.
        /// </summary>
        public int? mandantID { get; set; } = 0;
    }
    public class Lehrer
    {
        public int ID { get; set; } = 0;
        /// <summary>
        /// Non-nullable with default 1, so it always holds a value and is never left unset.
        /// </summary>
        public int anredeID { get; set; } = 1;
        [Required(ErrorMessage = "Feld darf nicht leer sein.")]
        public string name { get; set; } = "";
        [Required(ErrorMessage = "Feld darf nicht leer sein.")]
        public string vorname { get; set; } = "";
        [Required(ErrorMessage = "Feld darf nicht leer sein.")]
        [Phone(ErrorMessage = "Dies ist keine gültige Telefon-Nummer")]
        public string tel { get; set; } = "";
        [Required(ErrorMessage = "Feld darf nicht leer sein.")]
        [Phone(ErrorMessage = "Dies ist keine gültige Telefon-Nummer")]
        public string handy { get; set; } = "";
        [Required(ErrorMessage = "Feld darf nicht leer sein.")]
        [EmailAddress(ErrorMessage = "Dies ist keine gültige EMail-Adresse")]
        public string email { get; set; } = "";
        /// <summary>
        /// Required on an int? only fails for null; with the default of 1 it passes unless a caller
        /// explicitly sets null.
        /// </summary>
        [Required(ErrorMessage = "Feld darf nicht leer sein.")]
        public int? schulhausID { get; set; } = 1;
        public string briefanrede { get; set; } = "";
        public int? mandantnr { get; set; } = 0;
        public Boolean? aktiv { get; set; } = true;
        public DateTime? erstellt_am { get; set; } = DateTime.Now;
        public DateTime? mutiert_am { get; set; } = DateTime.Now;
        public string mutierer { get; set; } = "";
        public string userid { get; set; } = "";
    }
    public class MenuItem
    {
        /// <summary>
        /// ID and parentId are strings here, so menu entries link to their parent by string value
        /// rather than by an int key.
        /// </summary>
        public string ID { get; set; } = "";
        public string text { get; set; } = "";
        public string parentId { get; set; } = "";
        public string url { get; set; } = "";
        public string menuvalue { get; set; } = "";
        public int? menutype { get; set; } = 0;
        public int? sort { get; set; } = 0;
        public DateTime? erstellt_am { get; set; } = DateTime.Now;
        public DateTime? mutiert_am { get; set; } = DateTime.Now;
        /// <summary>
        /// mutierer is int? in this class and in User but a string in the other classes, so copying
        /// it between these types needs a conversion.
        /// </summary>
        public int? mutierer { get; set; } = 0;
        public Boolean? aktiv { get; set; } = true;
    }

    public class MyScriptGenerator
    {
        /// <summary>
        /// The only property here without an initializer besides those of AppUser, so it is null
        /// until set.
        /// </summary>
        public string script { get; set; }
    }
    public class Optionen
    {
        public int ID { get; set; } = 0;
        public int mandantnr { get; set; } = 0;
        /// <summary>
        /// Capitalized, unlike the lowercase bezeichnung of the other classes.
        /// </summary>
        public string Bezeichnung { get; set; } = "";
        public string inhalt { get; set; } = "";
        public DateTime? erstellt_am { get; set; } = DateTime.Now;
        public DateTime? mutiert_am { get; set; } = DateTime.Now;
        public string mutierer { get; set; } = "";
        public Boolean? aktiv { get; set; } = true;

        public Optionen()
        {
        }
    }
    public class Schueler
    {
        public int ID { get; set; } = 0;
        public int? klasseID { get; set; } = 0;
        /// <summary>
        /// The name is used as spelled; mapping code must match it exactly.
        /// </summary>
        public int? klassemtypID { get; set; } = 0;
        /// <summary>
        /// As in Firma, the empty-string default fails Required, so name and vorname must be set
        /// before validation passes.
        /// </summary>
        [Required(ErrorMessage = "Feld darf nicht leer sein.")]
        public string name { get; set; } = "";
        [Required(ErrorMessage = "Feld darf nicht leer sein.")]
        public string vorname { get; set; } = "";
        public string bemerkung { get; set; } = "";

        public Boolean? aktiv { get; set; } = true;
        public DateTime? erstellt_am { get; set; } = DateTime.Now;
        public DateTime? mutiert_am { get; set; } = DateTime.Now;
        public string mutierer { get; set; } = "";
        public int? mandantnr { get; set; } = 0;

        public Schueler()
        {

        }
    }
    public class SchuelerBeruf
    {
        public int ID { get; set; } = 0;
        /// <summary>
        /// With schuelerID and berufID, a row links one Schueler to one Beruf; prioritaet is an int
        /// whose ordering meaning is not fixed here.
        /// </summary>
        public int? schuelerID { get; set; } = 0;
        public int? berufID { get; set; } = 0;
        public string bemerkung { get; set; } = "";
        public int? prioritaet { get; set; } = 0;
        public Boolean? aktiv { get; set; } = true;
        public DateTime? erstellt_am { get; set; } = DateTime.Now;
        public DateTime? mutiert_am { get; set; } = DateTime.Now;
        public string mutierer { get; set; } = "";
        public int? mandantnr { get; set; } = 0;
    }
    public class Schulhaus
    {
        public int ID { get; set; } = 0;
        public string bezeichnung { get; set; } = "";
        public string strasse { get; set; } = "";
        public string plz { get; set; } = "";
        public string ort { get; set; } = "";
        public string telefon { get; set; } = "";
        public Boolean? aktiv { get; set; } = true;
        public DateTime? erstellt_am { get; set; } = DateTime.Now;
        public DateTime? mutiert_am { get; set; } = DateTime.Now;
        public string mutierer { get; set; } = "";
        public int? sort { get; set; } = 0;
        public int? mandantnr { get; set; } = 0;

        public Schulhaus()
        {

        }
    }
    public class User
    {
        public int ID { get; set; } = 0;
        public string username { get; set; } = "";
        public string passwort { get; set; } = "";
        public int? usertype { get; set; } = 0;
        /// <summary>
        /// Defaults to true, so a new User starts in the provisorisch state until code clears it.
        /// </summary>
        public Boolean? provisorisch { get; set; } = true;
        public string email { get; set; } = "";
        /// <summary>
        /// firmanr and lehrernr default to 0 rather than null, so a fresh User has a value for both
        /// even if only one applies.
        /// </summary>
        public int? firmanr { get; set; } = 0;
        public int? lehrernr { get; set; } = 0;
        public string verifystring { get; set; } = "";
        public int? mutierer { get; set; } = 0;
        public DateTime? erstellt_am { get; set; } = DateTime.Now;
        public DateTime? mutiert_am { get; set; } = DateTime.Now;
        public Boolean? aktiv { get; set; } = true;
        public int? mandantnr { get; set; } = 0;

        public User()
        {

        }
    }
    /// <summary>
    /// Carries no ID and none of the bookkeeping fields, only firmaid plus text columns, so rows
    /// are told apart by firmaid and content rather than by a key.
    /// </summary>
    public class View_Berufsangebot
    {
        public int? firmaid { get; set; } = 0;
        public string beruf { get; set; } = "";
        public string ansprechpartner { get; set; } = "";
        public string zeit { get; set; } = "";
        /// <summary>
        /// Zero rather than null on a fresh instance, so an unset count and an actual zero look the
        /// same.
        /// </summary>
        public int? anzahl_plaetze { get; set; } = 0;
        public string bemerkung { get; set; } = "";
        public string schuelerbemerkung { get; set; } = "";
        public string standortbemerkung { get; set; } = "";
    }
    public class Zeiten
    {
        public int ID { get; set; } = 0;
        public string bezeichnung { get; set; } = "";
        public string beschreibung { get; set; } = "";
        /// <summary>
        /// Defaults to 0 like the other ints, so new entries share the same reihenfolge value until
        /// one is assigned.
        /// </summary>
        public int? reihenfolge { get; set; } = 0;
        public Boolean? aktiv { get; set; } = true;
        public DateTime? erstellt_am { get; set; } = DateTime.Now;
        public DateTime? mutiert_am { get; set; } = DateTime.Now;
        public string mutierer { get; set; } = "";
        /// <summary>
        /// Defaults to true, so a new Zeiten entry has oeffentlich set unless a caller clears it.
        /// </summary>
        public Boolean? oeffentlich { get; set; } = true;
        public int? mandantnr { get; set; } = 0;

        public Zeiten()
        {

        }
    }
}
