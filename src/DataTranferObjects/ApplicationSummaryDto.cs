/*
 * Holds the calculated summary of one application as a serializable object: identity and contact
 * data, field and area totals, livestock and document counts, and rights data, with
 * ApplicationRightsDistributionInfoDto carrying the rights distribution result. Stored properties
 * are written and read by System.Text.Json, while the many [JsonIgnore] read-only properties are
 * skipped and recomputed on every access. They do this by filtering
 * RightsDistribution.Distribution or RightsDistribution.ReDistribution on Regional_type against
 * RightsHelper constants. Derived values therefore follow whatever the lists hold at read time,
 * and most of them are null when no row matches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Serialization;

namespace Billing.Shared.DataTranferObjects;

/// <summary>
/// Plain mutable container: every stored property has a public setter with no validation, so
/// consistency between related totals depends on whoever fills it.
/// </summary>
public class ApplicationSummaryDto
{
    /// <summary>
    /// Text properties start as empty strings, so a new instance has no null text until a caller or
    /// the deserializer assigns null explicitly.
    /// </summary>
    public String Id { get; set; } = "";
    public DateTimeOffset DateCalculated { get; set; }
    public String Tax_number { get; set; } = "";
    public String Last_name { get; set; } = "";
    public String First_name { get; set; } = "";
    public String Father_name { get; set; } = "";
    public int Tax_office { get; set; }
    public int Application_status { get; set; }
    /// <summary>
    /// Nullable, so "not set" stays distinct from a stored 0; the same holds for Protocol_number
    /// and Protocol_date.
    /// </summary>
    public int? Bank { get; set; }
    public String MobilePhone { get; set; } = "";
    public String Iban { get; set; } = "";
    public int Organization { get; set; }
    public String Identity_number { get; set; } = "";
    public String Name { get; set; } = "";
    public String Book_number { get; set; } = "";
    public int? Protocol_number{ get; set; }
    public DateTimeOffset? Protocol_date { get; set; }
    public String Url { get; set; } = "";

    /// <summary>
    /// RightsValue and RightsQuantity are stored separately and are not derived from this list
    /// here, so changing Rights does not update them.
    /// </summary>
    public List<ApplicationRightsDto> Rights { get; set; } = new List<ApplicationRightsDto>();
    public decimal RightsValue { get; set; }
    public decimal RightsQuantity { get; set; }

    public int FieldsCount { get; set; }
    public decimal FieldsTotalArea { get; set; }
    /// <summary>
    /// Has no initializer, so it is null after construction until assigned or deserialized; the
    /// three getters below treat null as zero.
    /// </summary>
    public decimal[] FieldsTotalAreaPerRegionalType { get; set; }
    /// <summary>
    /// Not serialized; rebuilt from the array, e.g. [12.5, 3, 0] gives PE1 = 12.5, PE2 = 3, PE3 =
    /// 0, and a null array gives 0 for all three.
    /// </summary>
    [JsonIgnore]
    public decimal FieldsTotalAreaPerRegionalType_PE1
    {
        get
        {
            if (FieldsTotalAreaPerRegionalType == null)
            {
                return decimal.Zero;
            }
            // Only null is guarded: a non-null array shorter than three entries makes the PE1, PE2
            // or PE3 getter throw IndexOutOfRangeException.
            return FieldsTotalAreaPerRegionalType[0];
        }
    }
    [JsonIgnore]
    public decimal FieldsTotalAreaPerRegionalType_PE2
    {
        get
        {
            if (FieldsTotalAreaPerRegionalType == null)
            {
                return decimal.Zero;
            }
            return FieldsTotalAreaPerRegionalType[1];
        }
    }
    [JsonIgnore]
    public decimal FieldsTotalAreaPerRegionalType_PE3
    {
        get
        {
            if (FieldsTotalAreaPerRegionalType == null)
            {
                return decimal.Zero;
            }
            return FieldsTotalAreaPerRegionalType[2];
        }
    }
    public decimal FieldsTotalCultivationArea { get; set; }
    /// <summary>
    /// These two arrays also start null and have no guarded accessors, so readers must check for
    /// null themselves.
    /// </summary>
    public decimal[] FieldsCultivationTotalAreaPerRegionalType { get; set; }
    public decimal[] FieldsCultivationTotalAreaPerRegionalType_OEEAP { get; set; }
    public decimal TotalEpileximiEktasi_EE { get; set; }
    public decimal TotalEpileximiEktasi_OEEAP { get; set; }
    public decimal TotalAitithisaEpileximiEktasi_AEE { get; set; }
    public decimal TotalAitithisaEpileximiEktasiVosk_AEEVosk { get; set; }

    public decimal CommunityFieldCount { get; set; } //Αριθμός (%) αγροτεμαχιών σε κοινότητα
    public decimal CommunityTotalArea { get; set; } //Σύνολο εκτάσεων (στρ) αγροτεμαχίων σε κοινότητα
    
    public int StablesCount { get; set; }
    public int MeasuresCount { get; set; }
    public int DocumentsCount { get; set; }
    public decimal MMZCount { get; set; }
    public decimal NonMMZCount { get; set; } //Αριθμός (%) θέσεων δηλωμένων εκτός Μειονεκτικής ζόνης
    /// <summary>
    /// The explicit zero equals the default decimal value.
    /// </summary>
    public decimal CattleCount { get; set; } = 0; //Αριθμός βοοειδών
    public decimal AigoprovataCount { get; set; } = 0; //Αριθμός αιγοπροβάτων

    /// <summary>
    /// The initializer provides empty lists, and every derived getter below dereferences this
    /// object and its lists without null checks, so assigning null to it, to Distribution or to
    /// ReDistribution makes those getters throw NullReferenceException.
    /// </summary>
    public ApplicationRightsDistributionInfoDto RightsDistribution { get; set; } = new ApplicationRightsDistributionInfoDto();
   
    /// <summary>
    /// Sums Quantity_current_year over all matching rows, unlike the Value getters that read only
    /// the first match: two RegionalTypeArosimes rows with 10 and 5 give Rights_PE2_Quantity22 =
    /// 15, but Rights_PE2_Value22 reads only the first row. With no match the sum is 0, not null.
    /// </summary>
    [JsonIgnore]
    public decimal? Rights_PE1_Quantity22 => RightsDistribution.Distribution.Where(x=>x.Regional_type==RightsHelper.RegionalTypeVoskotopia).Sum(x=> x.Quantity_current_year);
    [JsonIgnore]
    public decimal? Rights_PE2_Quantity22 => RightsDistribution.Distribution.Where(x => x.Regional_type == RightsHelper.RegionalTypeArosimes).Sum(x => x.Quantity_current_year);
    [JsonIgnore]
    public decimal? Rights_PE3_Quantity22 => RightsDistribution.Distribution.Where(x => x.Regional_type == RightsHelper.RegionalTypeMonimes).Sum(x => x.Quantity_current_year);
    /// <summary>
    /// Reads the row in the same Distribution list whose Regional_type equals RightsHelper.Synolo;
    /// Synolo22 to Synolo26 each take one year's total from the first such row, or null if it is
    /// absent.
    /// </summary>
    [JsonIgnore]
    public decimal? Synolo22 => RightsDistribution.Distribution.Where(x => x.Regional_type == RightsHelper.Synolo).FirstOrDefault()?.Total_Year22;
    [JsonIgnore]
    public decimal? Synolo23 => RightsDistribution.Distribution.Where(x => x.Regional_type == RightsHelper.Synolo).FirstOrDefault()?.Total_Year23;
    [JsonIgnore]
    public decimal? Synolo24 => RightsDistribution.Distribution.Where(x => x.Regional_type == RightsHelper.Synolo).FirstOrDefault()?.Total_Year24;
    [JsonIgnore]
    public decimal? Synolo25 => RightsDistribution.Distribution.Where(x => x.Regional_type == RightsHelper.Synolo).FirstOrDefault()?.Total_Year25;
    [JsonIgnore]
    public decimal? Synolo26 => RightsDistribution.Distribution.Where(x => x.Regional_type == RightsHelper.Synolo).FirstOrDefault()?.Total_Year26;
    /// <summary>
    /// First matching row only: duplicate rows for the same regional type are ignored, and the
    /// result is null when there is no match or when the row's Total_Year22 is itself null.
    /// </summary>
    [JsonIgnore]
    public decimal? Rights_PE1_Value22 => RightsDistribution.Distribution.Where(x => x.Regional_type == RightsHelper.RegionalTypeVoskotopia).FirstOrDefault()?.Total_Year22;
    [JsonIgnore]
    public decimal? Rights_PE2_Value22 => RightsDistribution.Distribution.Where(x => x.Regional_type == RightsHelper.RegionalTypeArosimes).FirstOrDefault()?.Total_Year22;
    [JsonIgnore]
    public decimal? Rights_PE3_Value22 => RightsDistribution.Distribution.Where(x => x.Regional_type == RightsHelper.RegionalTypeMonimes).FirstOrDefault()?.Total_Year22;
    [JsonIgnore]
    public decimal? Rights_PE1_Value23 => RightsDistribution.Distribution.Where(x => x.Regional_type == RightsHelper.RegionalTypeVoskotopia).FirstOrDefault()?.Total_Year23;
    [JsonIgnore]
    public decimal? Rights_PE2_Value23 => RightsDistribution.Distribution.Where(x => x.Regional_type == RightsHelper.RegionalTypeArosimes).FirstOrDefault()?.Total_Year23;
    [JsonIgnore]
    public decimal? Rights_PE3_Value23 => RightsDistribution.Distribution.Where(x => x.Regional_type == RightsHelper.RegionalTypeMonimes).FirstOrDefault()?.Total_Year23;
    [JsonIgnore]
    public decimal? Rights_PE1_Value24 => RightsDistribution.Distribution.Where(x => x.Regional_type == RightsHelper.RegionalTypeVoskotopia).FirstOrDefault()?.Total_Year24;
    [JsonIgnore]
    public decimal? Rights_PE2_Value24 => RightsDistribution.Distribution.Where(x => x.Regional_type == RightsHelper.RegionalTypeArosimes).FirstOrDefault()?.Total_Year24;
    [JsonIgnore]
    public decimal? Rights_PE3_Value24 => RightsDistribution.Distribution.Where(x => x.Regional_type == RightsHelper.RegionalTypeMonimes).FirstOrDefault()?.Total_Year24;
    [JsonIgnore]
    public decimal? Rights_PE1_Value25 => RightsDistribution.Distribution.Where(x => x.Regional_type == RightsHelper.RegionalTypeVoskotopia).FirstOrDefault()?.Total_Year25;
    [JsonIgnore]
    public decimal? Rights_PE2_Value25 => RightsDistribution.Distribution.Where(x => x.Regional_type == RightsHelper.RegionalTypeArosimes).FirstOrDefault()?.Total_Year25;
    [JsonIgnore]
    public decimal? Rights_PE3_Value25 => RightsDistribution.Distribution.Where(x => x.Regional_type == RightsHelper.RegionalTypeMonimes).FirstOrDefault()?.Total_Year25;
    [JsonIgnore]
    public decimal? Rights_PE1_Value26 => RightsDistribution.Distribution.Where(x => x.Regional_type == RightsHelper.RegionalTypeVoskotopia).FirstOrDefault()?.Total_Year26;
    [JsonIgnore]
    public decimal? Rights_PE2_Value26 => RightsDistribution.Distribution.Where(x => x.Regional_type == RightsHelper.RegionalTypeArosimes).FirstOrDefault()?.Total_Year26;
    [JsonIgnore]
    public decimal? Rights_PE3_Value26 => RightsDistribution.Distribution.Where(x => x.Regional_type == RightsHelper.RegionalTypeMonimes).FirstOrDefault()?.Total_Year26;
    /// <summary>
    /// Same first-match rule, reading the Unit_Year fields; each year needs one getter per regional
    /// type, so adding a year means adding three getters here and matching Value and Synolo
    /// getters.
    /// </summary>
    [JsonIgnore]
    public decimal? Rights_PE1_UnitValue22 => RightsDistribution.Distribution.Where(x => x.Regional_type == RightsHelper.RegionalTypeVoskotopia).FirstOrDefault()?.Unit_Year22;
    [JsonIgnore]
    public decimal? Rights_PE2_UnitValue22 => RightsDistribution.Distribution.Where(x => x.Regional_type == RightsHelper.RegionalTypeArosimes).FirstOrDefault()?.Unit_Year22;
    [JsonIgnore]
    public decimal? Rights_PE3_UnitValue22 => RightsDistribution.Distribution.Where(x => x.Regional_type == RightsHelper.RegionalTypeMonimes).FirstOrDefault()?.Unit_Year22;
    [JsonIgnore]
    public decimal? Rights_PE1_UnitValue23 => RightsDistribution.Distribution.Where(x => x.Regional_type == RightsHelper.RegionalTypeVoskotopia).FirstOrDefault()?.Unit_Year23;
    [JsonIgnore]
    public decimal? Rights_PE2_UnitValue23 => RightsDistribution.Distribution.Where(x => x.Regional_type == RightsHelper.RegionalTypeArosimes).FirstOrDefault()?.Unit_Year23;
    [JsonIgnore]
    public decimal? Rights_PE3_UnitValue23 => RightsDistribution.Distribution.Where(x => x.Regional_type == RightsHelper.RegionalTypeMonimes).FirstOrDefault()?.Unit_Year23;
    [JsonIgnore]
    public decimal? Rights_PE1_UnitValue24 => RightsDistribution.Distribution.Where(x => x.Regional_type == RightsHelper.RegionalTypeVoskotopia).FirstOrDefault()?.Unit_Year24;
    [JsonIgnore]
    public decimal? Rights_PE2_UnitValue24 => RightsDistribution.Distribution.Where(x => x.Regional_type == RightsHelper.RegionalTypeArosimes).FirstOrDefault()?.Unit_Year24;
    [JsonIgnore]
    public decimal? Rights_PE3_UnitValue24 => RightsDistribution.Distribution.Where(x => x.Regional_type == RightsHelper.RegionalTypeMonimes).FirstOrDefault()?.Unit_Year24;
    [JsonIgnore]
    public decimal? Rights_PE1_UnitValue25 => RightsDistribution.Distribution.Where(x => x.Regional_type == RightsHelper.RegionalTypeVoskotopia).FirstOrDefault()?.Unit_Year25;
    [JsonIgnore]
    public decimal? Rights_PE2_UnitValue25 => RightsDistribution.Distribution.Where(x => x.Regional_type == RightsHelper.RegionalTypeArosimes).FirstOrDefault()?.Unit_Year25;
    [JsonIgnore]
    public decimal? Rights_PE3_UnitValue25 => RightsDistribution.Distribution.Where(x => x.Regional_type == RightsHelper.RegionalTypeMonimes).FirstOrDefault()?.Unit_Year25;
    [JsonIgnore]
    public decimal? Rights_PE1_UnitValue26 => RightsDistribution.Distribution.Where(x => x.Regional_type == RightsHelper.RegionalTypeVoskotopia).FirstOrDefault()?.Unit_Year26;
    [JsonIgnore]
    public decimal? Rights_PE2_UnitValue26 => RightsDistribution.Distribution.Where(x => x.Regional_type == RightsHelper.RegionalTypeArosimes).FirstOrDefault()?.Unit_Year26;
    [JsonIgnore]
    public decimal? Rights_PE3_UnitValue26 => RightsDistribution.Distribution.Where(x => x.Regional_type == RightsHelper.RegionalTypeMonimes).FirstOrDefault()?.Unit_Year26;

    /// <summary>
    /// Reads ReDistribution, a separate list from Distribution, so these values can differ from the
    /// Rights_PE getters above even for the same regional type.
    /// </summary>
    [JsonIgnore]
    public decimal? QuantityCurrentYear_PE1 => RightsDistribution.ReDistribution.Where(x => x.Regional_type == RightsHelper.RegionalTypeVoskotopia).FirstOrDefault()?.Quantity_current_year;
    [JsonIgnore]
    public decimal? QuantityCurrentYear_PE2 => RightsDistribution.ReDistribution.Where(x => x.Regional_type == RightsHelper.RegionalTypeArosimes).FirstOrDefault()?.Quantity_current_year;
    [JsonIgnore]
    public decimal? QuantityCurrentYear_PE3 => RightsDistribution.ReDistribution.Where(x => x.Regional_type == RightsHelper.RegionalTypeMonimes).FirstOrDefault()?.Quantity_current_year;
    [JsonIgnore]
    public decimal? EquivalentHectars_PE1 => RightsDistribution.ReDistribution.Where(x => x.Regional_type == RightsHelper.RegionalTypeVoskotopia).FirstOrDefault()?.EquivalentHectars;
    [JsonIgnore]
    public decimal? EquivalentHectars_PE2 => RightsDistribution.ReDistribution.Where(x => x.Regional_type == RightsHelper.RegionalTypeArosimes).FirstOrDefault()?.EquivalentHectars;
    [JsonIgnore]
    public decimal? EquivalentHectars_PE3 => RightsDistribution.ReDistribution.Where(x => x.Regional_type == RightsHelper.RegionalTypeMonimes).FirstOrDefault()?.EquivalentHectars;
    /// <summary>
    /// A missing row gives null, not zero, so callers adding these values must handle null.
    /// </summary>
    [JsonIgnore]
    public decimal? RedistributeValue_PE1 => RightsDistribution.ReDistribution.Where(x => x.Regional_type == RightsHelper.RegionalTypeVoskotopia).FirstOrDefault()?.RedistributeValue;
    [JsonIgnore]
    public decimal? RedistributeValue_PE2 => RightsDistribution.ReDistribution.Where(x => x.Regional_type == RightsHelper.RegionalTypeArosimes).FirstOrDefault()?.RedistributeValue;
    [JsonIgnore]
    public decimal? RedistributeValue_PE3 => RightsDistribution.ReDistribution.Where(x => x.Regional_type == RightsHelper.RegionalTypeMonimes).FirstOrDefault()?.RedistributeValue;
    /// <summary>
    /// Passes through RightsDistribution.ErrorMessage; declared nullable, but it is an empty string
    /// unless something assigns null.
    /// </summary>
    [JsonIgnore]
    public string? RedistributeErrorMessage => RightsDistribution.ErrorMessage;
    /// <summary>
    /// Serialized, unlike the derived getters, and defaults to an empty list.
    /// </summary>
    public IEnumerable<DikaiomataDto> RightsDB { get; set; } = new List<DikaiomataDto>();

}


/// <summary>
/// Result of distributing rights over regional types; ApplicationSummaryDto reads Distribution,
/// ReDistribution and ErrorMessage through its [JsonIgnore] getters.
/// </summary>
public class ApplicationRightsDistributionInfoDto
{
    /// <summary>
    /// Starts as a zero-length array, so reading Length or iterating needs no null check on a new
    /// instance.
    /// </summary>
    public decimal[] Quantities { get; set; } = new decimal[0];

    //Οι επιλέξιμες εκτάσεις για κατανομή
    public List<MaximumAreaPerType2> MaximumAreaPerRegionalType { get; set; } = new List<MaximumAreaPerType2>();
    /// <summary>
    /// Kept alongside MaximumAreaPerRegionalType; both default to empty lists.
    /// </summary>
    public List<MaximumAreaPerType2> MaximumAreaPerRegionalTypeBeforeDecrease { get; set; } = new List<MaximumAreaPerType2>(); //Όπως ήταν πριν την αριθμητική μείωση της έκτασης

    /// <summary>
    /// Rows keyed by Regional_type: the summary reads the per-type rows and the row whose
    /// Regional_type equals RightsHelper.Synolo from this same list, taking the first match for
    /// each.
    /// </summary>
    public List<ApplicationRightsDistributionDto> Distribution { get; set; } = new List<ApplicationRightsDistributionDto>();

    /// <summary>
    /// Uses the same row type as Distribution; the summary reads Quantity_current_year,
    /// EquivalentHectars and RedistributeValue from its first row per regional type.
    /// </summary>
    public List<ApplicationRightsDistributionDto> ReDistribution { get; set; } = new List<ApplicationRightsDistributionDto>();

    //Error message που αντικαθιστα και αυτό που βρίσκεται στο RightsDistribute.Distribte...αεφού το τελευταίο
    //θα γίνεται recalculate μόνο αν έχει γίνει αλλαγή στις δηλωθείσες εκτάσεις σε σχέση με το προηγούμενο calculate.
    //Έτσι αν υπάρχει σφάλμα κατά το Recalulate(που δεν αλλάζουν οι εκτάσεις) θα αποθηκεύονταν το μήνυμα(κενό)
    public string ErrorMessage { get; set; } = "";
    
}
