/*
 * Checks that AppUser works as the identity of both GenericPrincipal and ClaimsPrincipal and
 * returns its UserName and Email lowercased. It also checks that Firma, Lehrer and Schueler fail
 * validation with fixed German messages per field. Each form test starts from a fully filled
 * instance built by a helper and expects no errors. It then breaks chosen fields and compares the
 * sorted list that Errors returns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Security.Claims;
using System.Security.Principal;
using BWPMModels;
using Xunit;

namespace BWPMModels.Tests
{
    public class ModelTests
    {
        /// <summary>
        /// These must match the models' ErrorMessage texts character for character.
        /// </summary>
        const string Leer = "Feld darf nicht leer sein.";
        const string KeinTelefon = "Dies ist keine gültige Telefon-Nummer";
        const string KeineMail = "Dies ist keine gültige EMail-Adresse";

        // Validates a form as a caller does and lists "field: message", sorted by field.
        static string[] Errors(object form)
        {
            var results = new List<ValidationResult>();
            bool valid = Validator.TryValidateObject(form, new ValidationContext(form), results, validateAllProperties: true);
            // Ties the boolean to the list, so a failure with no message, or a message with no
            // failure, fails the test.
            Assert.Equal(valid, results.Count == 0);
            // Joining member names and sorting ordinally makes the comparison independent of the
            // order in which attributes run; for example "handy: …" sorts before "mail: …".
            return results.Select(r => string.Join(",", r.MemberNames) + ": " + r.ErrorMessage)
                          .OrderBy(s => s, StringComparer.Ordinal).ToArray();
        }

        /// <summary>
        /// Every field here passes validation. Each call returns a new instance, so a test can
        /// change fields without affecting others.
        /// </summary>
        static Firma FilledFirma() => new Firma
        {
            nameZ1 = "Muster AG", plz = "8000", ort = "Zürich", tel = "044 123 45 67", mail = "info@muster.ch",
            ansprechperson_name = "Meier", ansprechperon_vorname = "Eva", handy = "079 123 45 67"
        };

        static Lehrer FilledLehrer() => new Lehrer
        {
            name = "Keller", vorname = "Hans", tel = "044 765 43 21", handy = "(079) 765-43-21", email = "h.keller@schule.ch"
        };

        [Fact]
        public void AppUserStandsInAsIdentityOfGenericAndClaimsPrincipal()
        {
            var user = new AppUser
            {
                Name = "Anna Muster", UserName = "AMuster", Email = "Anna.Muster@Schule.CH",
                AuthenticationType = "Forms", IsAuthenticated = true
            };

            var principal = new GenericPrincipal(user, new[] { "Lehrer" });
            Assert.Same(user, principal.Identity);
            Assert.Equal("Anna Muster", principal.Identity.Name);
            Assert.True(principal.Identity.IsAuthenticated);
            Assert.True(principal.IsInRole("Lehrer"));

            // The identity here reports AppUser's Name, AuthenticationType and IsAuthenticated
            // values.
            var claims = new ClaimsPrincipal(user);
            Assert.Equal("Anna Muster", claims.Identity.Name);
            Assert.Equal("Forms", claims.Identity.AuthenticationType);
            Assert.True(claims.Identity.IsAuthenticated);

            // The values were set in mixed case, and the getters are expected to return them
            // lowercased.
            Assert.Equal("amuster", user.UserName);
            Assert.Equal("anna.muster@schule.ch", user.Email);
        }

        [Fact]
        public void AppUserNullUserNameAndEmailStayNull()
        {
            // Null must pass through unchanged and without throwing.
            var user = new AppUser { UserName = null, Email = null };
            Assert.Null(user.UserName);
            Assert.Null(user.Email);
        }

        [Fact]
        public void FirmaFormValidatesWithGermanMessages()
        {
            Assert.Empty(Errors(FilledFirma()));

            var firma = FilledFirma();
            // Four faults: an empty value, text that is not a number, a number containing letters,
            // and an address without '@'. Each field must yield exactly one message.
            firma.ort = "";
            firma.tel = "keine Nummer";
            firma.handy = "079 abc";
            firma.mail = "info.muster.ch";
            Assert.Equal(new[]
            {
                "handy: " + KeinTelefon,
                "mail: " + KeineMail,
                "ort: " + Leer,
                "tel: " + KeinTelefon,
            }, Errors(firma));
        }

        [Fact]
        public void LehrerFormValidatesWithGermanMessages()
        {
            Assert.Empty(Errors(FilledLehrer()));

            // Each changed field must produce exactly one message, and the untouched vorname none.
            var lehrer = FilledLehrer();
            lehrer.name = "";
            lehrer.tel = "Sekretariat";
            lehrer.handy = "079 / 765";
            lehrer.email = "h.keller@";
            Assert.Equal(new[]
            {
                "email: " + KeineMail,
                "handy: " + KeinTelefon,
                "name: " + Leer,
                "tel: " + KeinTelefon,
            }, Errors(lehrer));
        }

        [Fact]
        public void SchuelerFormValidatesWithGermanMessages()
        {
            Assert.Empty(Errors(new Schueler { name = "Huber", vorname = "Lea" }));
            // An unset vorname, which is null, counts as empty and is reported under its own
            // member name.
            Assert.Equal(new[] { "vorname: " + Leer }, Errors(new Schueler { name = "Huber" }));
        }

        [Fact]
        public void EmptyFormsReportOnlyRequiredOncePerField()
        {
            // Phone and EmailAddress would reject "" too; Required alone speaks for an empty field.
            Assert.Equal(new[]
            {
                "ansprechperon_vorname: " + Leer,
                "ansprechperson_name: " + Leer,
                "handy: " + Leer,
                "mail: " + Leer,
                "nameZ1: " + Leer,
                "ort: " + Leer,
                "plz: " + Leer,
                "tel: " + Leer,
            }, Errors(new Firma()));
            // The list has no schulhausID entry, so a new Lehrer must start with a non-null
            // schulhausID.
            Assert.Equal(new[]
            {
                "email: " + Leer,
                "handy: " + Leer,
                "name: " + Leer,
                "tel: " + Leer,
                "vorname: " + Leer,
            }, Errors(new Lehrer()));
        }

        [Fact]
        public void LehrerSchulhausIdIsMissingOnlyWhenNull()
        {
            var lehrer = FilledLehrer();
            // Zero counts as a value. Required rejects only null for this field, as the next step
            // shows.
            lehrer.schulhausID = 0;
            Assert.Empty(Errors(lehrer));
            lehrer.schulhausID = null;
            Assert.Equal(new[] { "schulhausID: " + Leer }, Errors(lehrer));
        }
    }
}
