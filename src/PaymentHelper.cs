/*
 * Keeps fixed payment code strings and four lists of display names. Each list maps an integer code
 * to a name by its position, so entries are read by index.
 */
using System.Collections.Generic;

namespace Billing.Shared
{
    public static class PaymentHelper
    {
        /// <summary>
        /// These are readonly, so the references cannot be reassigned after static initialization.
        /// </summary>
        public static readonly string PaymentCode_ECO61 = "ECO6.1";
        public static readonly string PaymentCode_ECO74 = "ECO7.4";
        public static readonly string PaymentCode_DIASRF = "DIASRF";
        public static readonly string PaymentCode_EAE23 = "EAE23";
        public static readonly string PaymentCode_PAG = "PAG";

        // Μην αλλάξετε την σειρά των μεθόδων πληρωμής εγγραφών σε υπάρχουσα λίστα
        // επειδή χρησιμοποιούνται ως βάση (IndexNumbers) ως κωδικοί μεθόδων πληρωμής
        public static List<string> PaymentActionNames = new()
        {
            "(Κενό)",
            "Αλλαγή Ποσού:",
            "Αλλαγή Υπολοίπου:",
            "Αλλαγή Κατάστασης:",
            "Αλλαγή Τύπου:",
            "Εκτύπωση Εντολής Πληρωμής",
            "Δημιουργία",
            "Δημιουργία Πάγιας από Μερικώς Εκτελεσμένη",
            "Αλλαγή Κατηγορίας:",
            "Δημιουργία Πάγιας με το Υπόλοιπο",
            "Ημερομηνία Πάγιας Εντολής",
        };

        /// <summary>
        /// Unlike the other three lists, index 0 here is a named state rather than the "(Κενό)"
        /// placeholder, so state code 0 has a real meaning.
        /// </summary>
        public static List<string> PaymentStateNames = new()
        {
            "Εκκρεμής",
            "Ακυρωμένη",
            "Ολοκληρωμένη",
            "Σε επεξεργασία",
            "Μερικώς Εκτελεσμένη",
            "Εκκρεμής για Τράπεζα",
        };

        /// <summary>
        /// Index 0 is the "(Κενό)" placeholder, as in the action and category lists. Appending new
        /// names keeps existing indexes valid, while inserting one shifts every later code.
        /// </summary>
        public static List<string> PaymentTypeNames = new()
        {
            "(Κενό)",
            "Μετρητά",
            "Πειραιώς Πάγια Εντολή",
            "Πάγια Obvavan",
            "Διατραπεζική Πάγια Εντολή (Σε αναμονή)",
            "Εντολή Πληρωμής (Σε αναμονή)"
        };

        /// <summary>
        /// Category codes also follow list position, so code 1 maps to "EAE 2023" and code 4 to
        /// "Οικολογικά 2023".
        /// </summary>
        public static List<string> PaymentCategoryNames = new()
        {
            "(Κενό)",
            "EAE 2023",
            "Αγροπεριβαλλοντικά",
            "EAE 2022",
            "Οικολογικά 2023",
        };
    }
}
