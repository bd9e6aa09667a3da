namespace brarerio.model.cad
{
    [Bond.Schema]
    [Bond.Attribute("DbStoreRaw", "raw")]
    [System.CodeDom.Compiler.GeneratedCode("gbc", "0.8.0.0")]
    public class  MountingPart
    {
        [Bond.Id(0)]
        [Bond.Attribute("DbPrimaryKey", "AUTOINCREMENT")]
        public int id { get; set; }
        [Bond.Id(1)] public string mark { get; set; }
        [Bond.Id(2)] public int quantity { get; set; }
        [Bond.Id(3)] public int material_id { get; set; }
        [Bond.Id(4), Bond.Type(typeof(Bond.Tag.nullable<string>))] public string family_name { get; set; }
        [Bond.Id(5), Bond.Type(typeof(Bond.Tag.nullable<string>))] public string type_name { get; set; }
        [Bond.Id(6), Bond.Type(typeof(Bond.Tag.nullable<string>))] public string manufacturer { get; set; }
        [Bond.Id(7), Bond.Type(typeof(Bond.Tag.nullable<string>))] public string comment { get; set; }
        [Bond.Id(8), Bond.Type(typeof(Bond.Tag.nullable<string>))] public string keynote { get; set; }
        [Bond.Id(9), Bond.Type(typeof(Bond.Tag.nullable<string>))] public string model { get; set; }
        [Bond.Id(10), Bond.Type(typeof(Bond.Tag.nullable<string>))] public string url { get; set; }
        [Bond.Id(11), Bond.Type(typeof(Bond.Tag.nullable<string>))] public string description { get; set; }
        [Bond.Id(12), Bond.Type(typeof(Bond.Tag.nullable<double>))] public System.Nullable<double> cost { get; set; }
        [Bond.Id(13), Bond.Type(typeof(Bond.Tag.nullable<string>))] public string order_number { get; set; }
        [Bond.Id(14), Bond.Type(typeof(Bond.Tag.nullable<string>))] public string catalog { get; set; }
        [Bond.Id(15)] public int sheet_id { get; set; }
        [Bond.Id(16)] public int rev_id { get; set; }
        [Bond.Id(17), Bond.Type(typeof(Bond.Tag.nullable<string>))] public string mark_prefix { get; set; }
        [Bond.Id(18), Bond.Type(typeof(Bond.Tag.nullable<string>))] public string mark_suffix { get; set; }
        [Bond.Id(19), Bond.Type(typeof(Bond.Tag.nullable<DifferenceScheduleState>))] public System.Nullable<DifferenceScheduleState> diff_state { get; set; }
        [Bond.Id(20), Bond.Type(typeof(Bond.Tag.nullable<string>))] public string member { get; set; }

        public MountingPart() : this("brarerio.model.cad.MountingPart", "MountingPart")
        {
        }

        protected MountingPart(string fullName, string name)
        {
            mark = "";
        }
    }
} // namespace brarerio.model.cad
