/*
 * Abstract base whose ShallowCopy copies fields only, so nested objects and arrays stay shared.
 */
namespace MellaRio
{
    public abstract class FAPConfigParam
    {
        public FAPConfigParam ShallowCopy()
        {
            return (FAPConfigParam)this.MemberwiseClone();
        }

        protected FAPConfigParam() { }
    }
}
