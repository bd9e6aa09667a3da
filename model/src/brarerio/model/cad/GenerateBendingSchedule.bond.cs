namespace brarerio.model.cad
{
    [Bond.Schema]
    [System.CodeDom.Compiler.GeneratedCode("gbc", "0.8.0.0")]
    public class  GenerateBendingSchedule
    {
        [Bond.Id(0)] public System.Collections.Generic.List<Filter> filters { get; set; }

        public GenerateBendingSchedule() : this("brarerio.model.cad.GenerateBendingSchedule", "GenerateBendingSchedule")
        {
        }

        protected GenerateBendingSchedule(string fullName, string name)
        {
            filters = new System.Collections.Generic.List<Filter>();
        }
    }
} // namespace brarerio.model.cad
