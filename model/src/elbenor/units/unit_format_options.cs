#pragma warning disable 1591

namespace elbenor.units
{
    using System;
    using System.Collections.Generic;
    using Bond;

    [Schema, System.CodeDom.Compiler.GeneratedCode("gbc", "0.8.0.0")]
    public class FormatOptions
    {
        public FormatOptions() : this("elbenor.units.FormatOptions", "FormatOptions") {}

        protected FormatOptions(string fullName, string name)
        {
            this.notation = Notation.Decimal;
        }

        [Id(0)]
        public int proxy_unit { get; set; }

        [Id(1)]
        public int precision { get; set; }

        [Id(2)]
        public Notation notation { get; set; }

        [Id(3)]
        public string symbol_hint { get; set; }
    }

    [Schema, System.CodeDom.Compiler.GeneratedCode("gbc", "0.8.0.0")]
    public class FormatOptionsCollection
    {
        public FormatOptionsCollection() : this("elbenor.units.FormatOptionsCollection", "FormatOptionsCollection") {}

        protected FormatOptionsCollection(string fullName, string name)
        {
            this.formats = new Dictionary<int, FormatOptions>();
        }

        [Id(0)]
        public Dictionary<int, FormatOptions> formats { get; set; }
    }

    [Schema, System.CodeDom.Compiler.GeneratedCode("gbc", "0.8.0.0")]
    public class UnitSetFormatCollection
    {
        public UnitSetFormatCollection() : this("elbenor.units.UnitSetFormatCollection", "UnitSetFormatCollection") {}

        protected UnitSetFormatCollection(string fullName, string name)
        {
            this.unitset_id = UnitsetId.StandardUnits;
            this.formats = new Dictionary<int, FormatOptions>();
        }

        [Id(0)]
        public UnitsetId unitset_id { get; set; }

        [Id(1)]
        public Dictionary<int, FormatOptions> formats { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("gbc", "0.8.0.0")]
    public enum Notation
    {
        Decimal = 0,
        Scientific = 1,
        Fractional = 2,
        Standard = 0,
    }

    [System.CodeDom.Compiler.GeneratedCode("gbc", "0.8.0.0")]
    public enum UnitId
    {
        DIMENSIONLESS = 1,
        PERMILL = 2,
        RAD = 3,
        MILLI_RAD = 4,
        DEGREE = 5,
        CELSIUS = 6,
        CELSIUS_PER_METER = 7,
        PERCENT = 8,
        PERMILLE = 9,
        PEE_MILLI_RAD = 10,
        KILOMETER = 11,
        METER = 13,
        DECIMETER = 14,
        CENTIMETER = 15,
        MILLIMETER = 16,
        PER_METER = 17,
        PER_KILOMETER = 18,
        PER_MILLIMETER = 20,
        GON_PER_METER = 400,
        GON_PER_KILOMETER = 401,
        SQUARE_KILOMETER = 21,
        SQUARE_METER = 22,
        CUBIC_CENTIMETER = 23,
        SQUARE_CENTIMETER = 24,
        SQUARE_MILLIMETER = 25,
        SQUARE_CENTIMETER_PER_METER = 26,
        SQUARE_CENTIMETER_PER_SQUARE_METER = 27,
        SQUARE_METERS_PER_METER = 28,
        SQUARE_MILLIMETER_PER_METER = 29,
        SQUARE_MILLIMETER_PER_SQUARE_METER = 30,
        CUBIC_KILOMETER = 31,
        CUBIC_METER = 32,
        DEGREE_PER_METER = 19,
        DEGREE_PER_FOOT = 402,
        DEGREE_PER_INCH = 403,
        NEWTON = 60,
        KILONEWTON = 62,
        MEGANEWTON = 63,
        PASCAL_ = 69,
        MEGAPASCAL = 71,
        KILONEWTON_PER_SQUARE_M = 72,
        NEWTON_PER_SQUARE_MM = 74,
        SECOND = 90,
        MINUTE = 91,
        HOUR = 92,
        DAY = 93,
        PER_KELVIN = 107,
        NEWTON_PER_METER = 112,
        KILOGRAM_PER_CUBIC_METER = 159,
        RAD_PER_METER = 191,
        MILE = 211,
        YARD = 212,
        FOOT = 213,
        INCH = 214,
        FEET_AND_FRACTIONAL_INCHES = 215,
        FRACTIONAL_INCHES = 216,
        DEGREES_MINUTES_SECONDS = 205,
        SQUARE_FOOT = 222,
        SQUARE_INCH = 223,
        CUBIC_YARD = 231,
        CUBIC_FOOT = 232,
        GALLON = 233,
        CUBIC_INCH = 234,
        CUBIC_MILLIMETER = 34,
        LITER = 33,
        POUNDS_PER_CUBIC_FOOT = 259,
        SQUARE_FEET_PER_FOOT = 228,
        SQUARE_INCHES_PER_FOOT = 226,
        KILOGRAM = 51,
        TONNE = 52,
        TONNE_SQUARE_METER = 55,
        POUND = 248,
        KILOGRAM_PER_METER = 395,
        KILOGRAM_PER_FOOT = 396,
        KILOGRAM_PER_SQUARE_METER = 397,
        POUND_PER_SQUARE_FOOT = 398,
        KILOGRAM_PER_SQUARE_FOOT = 399,
        POUNDS_PER_FOOT = 251,
        KILOGRAM_PER_METER_G10 = 158,
        KILOGRAM_PER_CUBIC_METER_G10 = 159,
        POUNDS_PER_FOOT_G10 = 258,
        POUNDS_PER_CUBIC_FOOT_G10 = 259,
        GEO_DISTANCE = 1000,
        GEO_LENGTH = 1001,
        GEO_AREA = 1002,
        GEO_DEFORMATION = 1003,
        GEO_ROTATION = 1004,
        GEO_DISTORTION = 1005,
        GEO_ELEVATION = 1006,
        GEO_GAREA = 1007,
        GEO_VOLUME = 1008,
        GEO_CURVATURE = 1009,
        GEO_THICKNESS = 1010,
        SECT_LENGTH = 1011,
        SECT_AREA = 1012,
        SECT_AREA_3 = 1013,
        SECT_AREA_4 = 1014,
        SECT_AREA_5 = 1015,
        SECT_AREA_6 = 1016,
        SECT_RESI_2 = 1017,
        SECT_RESI_3 = 1018,
        SECT_AREA_LENG = 1019,
        REINF_AREA = 1020,
        REINF_AREA_L = 1021,
        REINF_AREA_A = 1022,
        REINF_DIAMETER = 1023,
        REINF_COVER = 1024,
        MAT_THICKNESS = 1025,
        REINF_CRACKW = 1026,
        TENDON_AREA = 1027,
        TENDON_FORCE = 1028,
        REINF_AREA_G = 1029,
        REINF_TOTAL = 1030,
        ROUGHNESS = 1031,
        TENDON_ELONG = 1032,
        TENDON_ANGLE = 1033,
        TENDON_CURV = 1034,
        PRESSURE = 1080,
        STRAIN = 1081,
        STRAIN_R = 1082,
        THERMAL_EXP = 1083,
        SOIL_MASS_LINE = 1086,
        SOIL_MASS_AREA = 1087,
        SOIL_MODULE = 1088,
        SOIL_STRESS = 1089,
        MAT_MODULE = 1090,
        NOM_WEIGHT = 1091,
        MAT_STRESS = 1092,
        MAT_SHEAR = 1093,
        MAT_ENERGY = 1094,
        MAT_ELSUP_P1 = 1095,
        MAT_ELSUP_P2 = 1096,
        MAT_ELSUP_P3 = 1097,
        MAT_ELSUP_M1 = 1098,
        MAT_ELSUP_M2 = 1099,
        MAT_ELSUP_M3 = 1100,
        BEAM_NFORCE = 1101,
        BEAM_SFORCE = 1102,
        BEAM_TORSION = 1103,
        BEAM_BENDING = 1104,
        BEAM_BIMOMENT = 1105,
        MAT_ELSUP_MB = 1109,
        PLATE_NFORCE = 1111,
        PLATE_SFORCE = 1112,
        PLATE_TORSION = 1113,
        PLATE_BENDING = 1114,
        SUPP_POINT = 1151,
        SUPP_MOMENT = 1152,
        SUPP_LINE = 1153,
        SUPP_LMOMENT = 1154,
        SUPP_AREA = 1155,
        SUPP_AMOMENT = 1156,
        MAT_ELSUP_M0 = 1157,
        MAT_ELSUP_MB1 = 1158,
        MAT_ELSUP_MB2 = 1159,
        VISCOSITY_P2 = 1160,
        VISCOSITY_M2 = 1161,
        MASS_POINT = 1180,
        MASS_LINE = 1181,
        INERTIA_POINT = 1182,
        INERTIA_LINE = 1183,
        MASS_AREA = 1184,
        INERTIA_DISTR = 1184,
        DENS_LINE_G10 = 1188,
        DENSITY_G10 = 1189,
        LOAD_POINT = 1190,
        LOAD_LINE = 1191,
        LOAD_AREA = 1192,
        LOAD_VOLUME = 1193,
        LOAD_MOMENT = 1194,
        LOAD_LMOMENT = 1195,
        LOAD_AMOMENT = 1196,
        ANGLE = 1200,
        VELOCITY = 1201,
        ACCELERATION = 1202,
        SPEED = 1203,
        VISCOSITY_P = 1204,
        VISCOSITY_M = 1205,
        A_VELOCITY = 1206,
        A_ACCELERATION = 1207,
        T_VELOCITY = 1208,
        T_ACCELERATION = 1209,
        TEMPERATURE = 1215,
        CONCENTRAT = 1224,
        TEMP_DIFF = 1237,
    }

    [System.CodeDom.Compiler.GeneratedCode("gbc", "0.8.0.0")]
    public enum UnitsetId
    {
        StandardUnits = 0,
        GermanBuildings = 1,
        GermanSteel = 2,
        Bridge = 3,
        SoilMechanics = 4,
        Structural = 5,
        Metric = 6,
        Mechanical = 7,
        Imperial = 8,
        Imperial2 = 9,
    }
}
