namespace Telmenex
{
    /// <summary>
    /// Carries the pay slip fields that salary.cv() copies from the form.
    /// </summary>
    public class transfer
    {
        public string shname;
        public string da1;
        public string ta1;
        public string hra1;
        public string pf1;
        public string tax1;
        public string eid1;
        public string pay;
    }
}
