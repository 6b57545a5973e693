/*
 * Describes a billing configuration as a tree of cost limits, rights, geospatial, livestock,
 * measures and documents settings. Each rule pairs a bool flag with a value and with lists of
 * BillingItem ranges. Every nested object and list is created on construction. A fresh BillingInfo
 * can therefore be walked without null checks until a setter replaces a member with null.
 */
using System.Collections.Generic;

namespace Billing.Shared.DataTranferObjects
{
    public class BillingInfo
    {
        public BillingCost Cost { get; set; } = new BillingCost();
        public Rights Rights { get; set; } = new Rights();
        public GeoSpatial GeoSpatial { get; set; } = new GeoSpatial();
        public LiveStock LiveStock { get; set; } = new LiveStock();
        public BillingOptionalItem Measures { get; set; } = new BillingOptionalItem();
        public BillingOptionalItem Documents { get; set; } = new BillingOptionalItem();


    }

    /// <summary>
    /// Each decimal is paired with its own bool switch, and the decimal defaults to 0 whether or
    /// not that switch is on.
    /// </summary>
    public class BillingCost
    {
        public bool UseMinCost { get; set; }
        public decimal MinCost { get; set; }

        public bool UseMaxCost { get; set; }

        public decimal MaxCost { get; set; }

        public bool UseBasicCost { get; set; }

        public decimal BasicCost { get; set; }
    }

    public class Rights
    {
        public bool UsePercent { get; set; }

        public decimal Percent { get; set; }

        public IList<BillingItem> Items { get; set; } = new List<BillingItem>();
    }

    public class GeoSpatial
    {
        public bool CommunityField { get; set; }

        public BillingOptionalItem FieldCount { get; set; } = new BillingOptionalItem();

        public BillingOptionalItem FieldsSize { get; set; } = new BillingOptionalItem();

        public BillingOptionalItem Stables { get; set; } = new BillingOptionalItem();
    }

    public class LiveStock
    {
        public bool IsEnabled { get; set; }

        public bool UseWithoutMMZ { get; set; }
        public decimal WithoutMMZValue { get; set; }

        public bool WithCattle { get; set; }

        public bool CattleIsUnitValue { get; set; }

        public bool WithAigoprovata { get; set; }

        public bool AigoprovataIsUnitValue { get; set; }
        public IList<BillingItem> Items { get; set; } = new List<BillingItem>();

        public IList<BillingItem> CattleItems { get; set; } = new List<BillingItem>();

        public IList<BillingItem> AigoprovataItems { get; set; } = new List<BillingItem>();
    }

    public class BillingOptionalItem
    {
        public bool IsEnabled { get; set; }

        public bool IsUnitValue { get; set; }

        /// <summary>
        /// Nullable, unlike the decimals elsewhere, so an unset value can be told apart from zero.
        /// </summary>
        public decimal? Value { get; set; }

        public IList<BillingItem> Items { get; set; } = new List<BillingItem>();
    }


    /// <summary>
    /// A range from Start to End with its Value; nothing here enforces that Start is below End.
    /// </summary>
    public class BillingItem
    {

        public decimal Start { get; set; }

        public decimal End { get; set; }

        public decimal Value { get; set; }
    }

}
