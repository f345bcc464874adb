namespace Telmenex
{
    /// <summary>
    /// Annual income tax on an annual salary: nothing on the first 20,000 for a man and 30,000
    /// for a woman, 20% of the part above.
    /// </summary>
    public class taxing
    {
        public double calctaxman(int sal)
        {
            return taxabove(sal, 20000);
        }

        public double calctaxwoman(int sal)
        {
            return taxabove(sal, 30000);
        }

        private double taxabove(int sal, int exempt)
        {
            if (sal <= exempt)
            {
                return 0;
            }
            return 0.2 * (sal - exempt);
        }
    }
}
