namespace brarerio.model.cad
{
    [Bond.Schema]
    [System.CodeDom.Compiler.GeneratedCode("gbc", "0.8.0.0")]
    public class  Rebars
    {
        [Bond.Id(0)] public System.Collections.Generic.List<Rebar> rebars { get; set; }

        public Rebars() : this("brarerio.model.cad.Rebars", "Rebars")
        {
        }

        protected Rebars(string fullName, string name)
        {
            rebars = new System.Collections.Generic.List<Rebar>();
        }
    }
} // namespace brarerio.model.cad
