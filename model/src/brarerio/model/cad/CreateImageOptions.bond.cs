namespace brarerio.model.cad
{
    [Bond.Schema]
    [System.CodeDom.Compiler.GeneratedCode("gbc", "0.8.0.0")]
    public class  CreateImageOptions
    {
        [Bond.Id(0)] public double width { get; set; }
        [Bond.Id(1)] public double dpi { get; set; }
        [Bond.Id(2)] public DimensionTextStyle dim_text_style { get; set; }
        [Bond.Id(3)] public string image_format { get; set; }
        [Bond.Id(4)] public bool noshape_autogenerate_angle_dimensions_at_kink { get; set; }
        [Bond.Id(5)] public bool show_coordinate_system { get; set; }

        public CreateImageOptions() : this("brarerio.model.cad.CreateImageOptions", "CreateImageOptions")
        {
        }

        protected CreateImageOptions(string fullName, string name)
        {
            width = 0.04;
            dpi = 300.0;
            dim_text_style = DimensionTextStyle.UseText;
            image_format = "";
            noshape_autogenerate_angle_dimensions_at_kink = true;
            show_coordinate_system = false;
        }
    }
} // namespace brarerio.model.cad
