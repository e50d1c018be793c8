namespace ELMStart.DataProcessing.Base
{
    /// <summary>
    /// Builds one kind of declaration tag from the payroll data that the calculator gives, and
    /// books the amounts it writes into the totalizer.
    /// </summary>
    public abstract class AbstractVisitor<TTag, TCalc, TTotal>
    {
        protected AbstractVisitor(TCalc calculator, TTotal totalizer)
        {
            Calculator = calculator;
            Totalizer = totalizer;
        }

        protected TCalc Calculator { get; }

        protected TTotal Totalizer { get; }

        public abstract TTag[] Visit(ELM.FilterData filter);
    }
}
