/*
 * Decides which object types a synchronization strategy may enable or disable, based on whether
 * its target server reports itself as Amazon Redshift; every type passes for other servers. The
 * strategy's target connection must be ready when the filter is constructed.
 */
namespace CompareAdapters
{
    using Devart.DbForge;

    internal class RedshiftObjectFilter
    {
        /// <summary>
        /// Stays false when the server does not support the IsAmazonRedshift property.
        /// </summary>
        private bool isAmazonRedshift;

        public RedshiftObjectFilter(Devart.DbForge.Compare.IDataSynchronizationStrategy synchronizationStrategy)
        {
            IServerInformation serverInformation = synchronizationStrategy.TargetConnectionSupport.ServerInformation;
            if (serverInformation.IsPropertySupported("IsAmazonRedshift"))
            {
                // The returned value must be a boxed bool or the cast throws.
                this.isAmazonRedshift = (bool)serverInformation.GetProperty("IsAmazonRedshift", new object[0]);
            }
        }

        /// <summary>
        /// On Redshift, Rule, Trigger, ForeignKey, Primary and CheckConstraint give false and any
        /// other name, null included, gives true; matching is ordinal and case-sensitive.
        /// </summary>
        public bool IsObjectSupported(string objectType)
        {
            bool result;
            if (!this.isAmazonRedshift)
            {
                result = true;
            }
            else
            {
                if (objectType == "Rule")
                {
                    result = false;
                }
                else
                {
                    if (objectType == "Trigger")
                    {
                        result = false;
                    }
                    else
                    {
                        if (objectType == "ForeignKey")
                        {
                            result = false;
                        }
                        else
                        {
                            if (objectType == "Primary")
                            {
                                result = false;
                            }
                            else
                            {
                                result = objectType != "CheckConstraint";
                            }
                        }
                    }
                }
            }
            return result;
        }

    }
}
