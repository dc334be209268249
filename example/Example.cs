/*
 * Wraps an AppUser in a GenericPrincipal and prints its names. It then validates a Firma and a
 * Schueler with the DataAnnotations Validator and prints each failure or the overall result.
 */
#:project ../src/BWPMModels.csproj
#:property PublishAot=false

using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using BWPMModels;

var user = new AppUser { Name = "Anna Muster", UserName = "AMuster", Email = "Anna.Muster@Schule.CH", IsAuthenticated = true };
// AppUser is passed as the IIdentity, so Identity.Name reads its Name.
var principal = new GenericPrincipal(user, new[] { "Lehrer" });
Console.WriteLine($"Principal: {principal.Identity.Name}, user name: {user.UserName}");

var firma = new Firma
{
    nameZ1 = "Muster AG", plz = "8000", ort = "Zürich", tel = "044 123 45 67", mail = "info.muster.ch",
    ansprechperson_name = "Meier", ansprechperon_vorname = "Eva", handy = "079 123 45 67"
};
var results = new List<ValidationResult>();
// validateAllProperties: true makes format checks run, not only Required. The mail value has no
// '@', which the tests expect to be reported.
Validator.TryValidateObject(firma, new ValidationContext(firma), results, validateAllProperties: true);
foreach (var result in results)
    Console.WriteLine($"Firma {string.Join(", ", result.MemberNames)}: {result.ErrorMessage}");

var schueler = new Schueler { name = "Huber", vorname = "Lea" };
bool valid = Validator.TryValidateObject(schueler, new ValidationContext(schueler), null, validateAllProperties: true);
Console.WriteLine($"Schueler {schueler.vorname} {schueler.name} is valid: {valid}");
