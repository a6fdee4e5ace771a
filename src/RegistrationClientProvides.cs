namespace Obrefen.EIPDDK.WebServiceUis
{
    /// <summary>
    /// One application type that a registration provides, as RegistrationDetail lists it.
    /// </summary>
    public class RegistrationClientProvides
    {
        private bool bMustProvide;
        private string sType;

        public RegistrationClientProvides(bool MustProvide, string Type)
        {
            bMustProvide = MustProvide;
            sType = Type;
        }

        public bool MustProvide
        {
            get
            {
                return bMustProvide;
            }
        }

        public string Type
        {
            get
            {
                return sType;
            }
        }
    }
}
