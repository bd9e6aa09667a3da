namespace brarerio.model.cad
{
    [Bond.Schema]
    [System.CodeDom.Compiler.GeneratedCode("gbc", "0.8.0.0")]
    public class  Fabrics
    {
        [Bond.Id(0)] public System.Collections.Generic.List<Fabric> fabrics { get; set; }

        public Fabrics() : this("brarerio.model.cad.Fabrics", "Fabrics")
        {
        }

        protected Fabrics(string fullName, string name)
        {
            fabrics = new System.Collections.Generic.List<Fabric>();
        }
    }
} // namespace brarerio.model.cad
