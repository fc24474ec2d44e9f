using Newtonsoft.Json;

namespace BELMEZA.TOS.Shared.Models.Input
{
    /// <summary>
    /// Entity characteristics is used to maintain the premise characteristics
    /// </summary>
    public class EntityCharacteristic
    {
        private string entityid = string.Empty;
        private string transactiontype = string.Empty;
        private string rowaction = string.Empty;
        private string type = string.Empty;
        /// <summary>
        /// This field has the same name as the setter's implicit parameter, so inside Value it must
        /// always be reached as this.value.
        /// </summary>
        private string value = string.Empty;
        private string effectivedate = string.Empty;
        private string characteristicvaluefk1 = string.Empty;
        private string adhoccharacteristicvalue = string.Empty;
        private string overrideeffectivedate = string.Empty;
        /// <summary>
        /// SessionId is the only nullable member, and every other string starts empty.
        /// </summary>
        public string? SessionId { get; set; }

        /// <summary>
        ///Maintenance operation action; Add/Change/Delete
        ///</summary>
        public string RowAction
        {
            get
            {
                return rowaction;
            }

            set
            {
                rowaction = value;
            }
        }

        /// <summary>
        ///Unique type identifier
        ///</summary>
        public string Type
        {
            get
            {
                return type;
            }

            set
            {
                type = value;
            }
        }

        /// <summary>
        ///Value for the characteristic type. Can be foreign keys or domain values, or a character value
        ///</summary>
        public string Value
        {
            get
            {
                return this.value;
            }

            set
            {
                // Without this., the assignment would write the parameter to itself and the field
                // would stay unchanged.
                this.value = value;
            }
        }

        /// <summary>
        ///Value for the characteristic type. Can be foreign keys or domain values, or a character value
        ///</summary>
        public string AdhocCharacteristicValue
        {
            get
            {
                return adhoccharacteristicvalue;
            }

            set
            {
                adhoccharacteristicvalue = value;
            }
        }

        /// <summary>
        ///Foreign Key value for the characteristic. Used when the characteristic type points to a specific
        ///foreign key table
        ///</summary>
        public string CharacteristicValueFK1
        {
            get
            {
                return characteristicvaluefk1;
            }

            set
            {
                characteristicvaluefk1 = value;
            }
        }

        /// <summary>
        ///Characteristic effective date
        ///</summary>
        public string EffectiveDate
        {
            get
            {
                return effectivedate;
            }

            set
            {
                effectivedate = value;
            }
        }

        /// <summary>
        ///Automatically close existing characteristic to this new value Y/N
        ///</summary>
        public string OverrideEffectiveDate
        {
            get
            {
                // Null or empty reads back as "N", so callers always see a flag. Whitespace-only
                // text is not treated as empty and is returned unchanged. Setting "" and reading
                // it back gives "N", so the value does not round-trip.
                if (string.IsNullOrEmpty(overrideeffectivedate))
                {
                    return "N";
                }

                return overrideeffectivedate;
            }

            set
            {
                // Stores the raw value, and the "N" default is applied only on read.
                overrideeffectivedate = value;
            }
        }

        /// <summary>
        ///Account unique identifier
        ///</summary>
        public string EntityId
        {
            get
            {
                return entityid;
            }

            set
            {
                entityid = value;
            }
        }

        /// <summary>
        ///Transaction type
        ///</summary>
        public string TransactionType
        {
            get
            {
                return transactiontype;
            }

            set
            {
                transactiontype = value;
            }
        }
    }
}
