namespace KSI_153_v3 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    public enum TKodPowiatu {
        
        [System.Xml.Serialization.XmlEnumAttribute("02.01.01")]
        Item020101,
        
        [System.Xml.Serialization.XmlEnumAttribute("02.01.02")]
        Item020102,
        
        [System.Xml.Serialization.XmlEnumAttribute("02.01.05")]
        Item020105,
        
        [System.Xml.Serialization.XmlEnumAttribute("02.01.06")]
        Item020106,
        
        [System.Xml.Serialization.XmlEnumAttribute("02.01.07")]
        Item020107,
        
        [System.Xml.Serialization.XmlEnumAttribute("02.01.08")]
        Item020108,
        
        [System.Xml.Serialization.XmlEnumAttribute("02.01.10")]
        Item020110,
        
        [System.Xml.Serialization.XmlEnumAttribute("02.01.12")]
        Item020112,
        
        [System.Xml.Serialization.XmlEnumAttribute("02.01.17")]
        Item020117,
        
        [System.Xml.Serialization.XmlEnumAttribute("02.01.19")]
        Item020119,
        
        [System.Xml.Serialization.XmlEnumAttribute("02.01.21")]
        Item020121,
        
        [System.Xml.Serialization.XmlEnumAttribute("02.01.24")]
        Item020124,
        
        [System.Xml.Serialization.XmlEnumAttribute("02.01.25")]
        Item020125,
        
        [System.Xml.Serialization.XmlEnumAttribute("02.01.26")]
        Item020126,
        
        [System.Xml.Serialization.XmlEnumAttribute("02.01.61")]
        Item020161,
        
        [System.Xml.Serialization.XmlEnumAttribute("02.02.03")]
        Item020203,
        
        [System.Xml.Serialization.XmlEnumAttribute("02.02.04")]
        Item020204,
        
        [System.Xml.Serialization.XmlEnumAttribute("02.02.09")]
        Item020209,
        
        [System.Xml.Serialization.XmlEnumAttribute("02.02.11")]
        Item020211,
        
        [System.Xml.Serialization.XmlEnumAttribute("02.02.16")]
        Item020216,
        
        [System.Xml.Serialization.XmlEnumAttribute("02.02.22")]
        Item020222,
        
        [System.Xml.Serialization.XmlEnumAttribute("02.02.62")]
        Item020262,
        
        [System.Xml.Serialization.XmlEnumAttribute("02.03.13")]
        Item020313,
        
        [System.Xml.Serialization.XmlEnumAttribute("02.03.14")]
        Item020314,
        
        [System.Xml.Serialization.XmlEnumAttribute("02.03.15")]
        Item020315,
        
        [System.Xml.Serialization.XmlEnumAttribute("02.03.18")]
        Item020318,
        
        [System.Xml.Serialization.XmlEnumAttribute("02.03.20")]
        Item020320,
        
        [System.Xml.Serialization.XmlEnumAttribute("02.03.23")]
        Item020323,
        
        [System.Xml.Serialization.XmlEnumAttribute("02.04.64")]
        Item020464,
        
        [System.Xml.Serialization.XmlEnumAttribute("04.05.03")]
        Item040503,
        
        [System.Xml.Serialization.XmlEnumAttribute("04.05.07")]
        Item040507,
        
        [System.Xml.Serialization.XmlEnumAttribute("04.05.09")]
        Item040509,
        
        [System.Xml.Serialization.XmlEnumAttribute("04.05.10")]
        Item040510,
        
        [System.Xml.Serialization.XmlEnumAttribute("04.05.13")]
        Item040513,
        
        [System.Xml.Serialization.XmlEnumAttribute("04.05.14")]
        Item040514,
        
        [System.Xml.Serialization.XmlEnumAttribute("04.05.16")]
        Item040516,
        
        [System.Xml.Serialization.XmlEnumAttribute("04.05.19")]
        Item040519,
        
        [System.Xml.Serialization.XmlEnumAttribute("04.05.61")]
        Item040561,
        
        [System.Xml.Serialization.XmlEnumAttribute("04.06.01")]
        Item040601,
        
        [System.Xml.Serialization.XmlEnumAttribute("04.06.02")]
        Item040602,
        
        [System.Xml.Serialization.XmlEnumAttribute("04.06.04")]
        Item040604,
        
        [System.Xml.Serialization.XmlEnumAttribute("04.06.05")]
        Item040605,
        
        [System.Xml.Serialization.XmlEnumAttribute("04.06.06")]
        Item040606,
        
        [System.Xml.Serialization.XmlEnumAttribute("04.06.08")]
        Item040608,
        
        [System.Xml.Serialization.XmlEnumAttribute("04.06.11")]
        Item040611,
        
        [System.Xml.Serialization.XmlEnumAttribute("04.06.12")]
        Item040612,
        
        [System.Xml.Serialization.XmlEnumAttribute("04.06.15")]
        Item040615,
        
        [System.Xml.Serialization.XmlEnumAttribute("04.06.17")]
        Item040617,
        
        [System.Xml.Serialization.XmlEnumAttribute("04.06.18")]
        Item040618,
        
        [System.Xml.Serialization.XmlEnumAttribute("04.06.62")]
        Item040662,
        
        [System.Xml.Serialization.XmlEnumAttribute("04.06.63")]
        Item040663,
        
        [System.Xml.Serialization.XmlEnumAttribute("04.06.64")]
        Item040664,
        
        [System.Xml.Serialization.XmlEnumAttribute("06.07.01")]
        Item060701,
        
        [System.Xml.Serialization.XmlEnumAttribute("06.07.13")]
        Item060713,
        
        [System.Xml.Serialization.XmlEnumAttribute("06.07.15")]
        Item060715,
        
        [System.Xml.Serialization.XmlEnumAttribute("06.07.19")]
        Item060719,
        
        [System.Xml.Serialization.XmlEnumAttribute("06.07.61")]
        Item060761,
        
        [System.Xml.Serialization.XmlEnumAttribute("06.08.02")]
        Item060802,
        
        [System.Xml.Serialization.XmlEnumAttribute("06.08.03")]
        Item060803,
        
        [System.Xml.Serialization.XmlEnumAttribute("06.08.04")]
        Item060804,
        
        [System.Xml.Serialization.XmlEnumAttribute("06.08.06")]
        Item060806,
        
        [System.Xml.Serialization.XmlEnumAttribute("06.08.18")]
        Item060818,
        
        [System.Xml.Serialization.XmlEnumAttribute("06.08.20")]
        Item060820,
        
        [System.Xml.Serialization.XmlEnumAttribute("06.08.62")]
        Item060862,
        
        [System.Xml.Serialization.XmlEnumAttribute("06.08.64")]
        Item060864,
        
        [System.Xml.Serialization.XmlEnumAttribute("06.09.05")]
        Item060905,
        
        [System.Xml.Serialization.XmlEnumAttribute("06.09.07")]
        Item060907,
        
        [System.Xml.Serialization.XmlEnumAttribute("06.09.08")]
        Item060908,
        
        [System.Xml.Serialization.XmlEnumAttribute("06.09.09")]
        Item060909,
        
        [System.Xml.Serialization.XmlEnumAttribute("06.09.10")]
        Item060910,
        
        [System.Xml.Serialization.XmlEnumAttribute("06.09.11")]
        Item060911,
        
        [System.Xml.Serialization.XmlEnumAttribute("06.09.12")]
        Item060912,
        
        [System.Xml.Serialization.XmlEnumAttribute("06.09.14")]
        Item060914,
        
        [System.Xml.Serialization.XmlEnumAttribute("06.09.16")]
        Item060916,
        
        [System.Xml.Serialization.XmlEnumAttribute("06.09.17")]
        Item060917,
        
        [System.Xml.Serialization.XmlEnumAttribute("06.09.63")]
        Item060963,
        
        [System.Xml.Serialization.XmlEnumAttribute("08.10.01")]
        Item081001,
        
        [System.Xml.Serialization.XmlEnumAttribute("08.10.03")]
        Item081003,
        
        [System.Xml.Serialization.XmlEnumAttribute("08.10.05")]
        Item081005,
        
        [System.Xml.Serialization.XmlEnumAttribute("08.10.06")]
        Item081006,
        
        [System.Xml.Serialization.XmlEnumAttribute("08.10.07")]
        Item081007,
        
        [System.Xml.Serialization.XmlEnumAttribute("08.10.61")]
        Item081061,
        
        [System.Xml.Serialization.XmlEnumAttribute("08.11.02")]
        Item081102,
        
        [System.Xml.Serialization.XmlEnumAttribute("08.11.04")]
        Item081104,
        
        [System.Xml.Serialization.XmlEnumAttribute("08.11.08")]
        Item081108,
        
        [System.Xml.Serialization.XmlEnumAttribute("08.11.09")]
        Item081109,
        
        [System.Xml.Serialization.XmlEnumAttribute("08.11.10")]
        Item081110,
        
        [System.Xml.Serialization.XmlEnumAttribute("08.11.11")]
        Item081111,
        
        [System.Xml.Serialization.XmlEnumAttribute("08.11.12")]
        Item081112,
        
        [System.Xml.Serialization.XmlEnumAttribute("08.11.62")]
        Item081162,
        
        [System.Xml.Serialization.XmlEnumAttribute("10.12.02")]
        Item101202,
        
        [System.Xml.Serialization.XmlEnumAttribute("10.12.03")]
        Item101203,
        
        [System.Xml.Serialization.XmlEnumAttribute("10.12.04")]
        Item101204,
        
        [System.Xml.Serialization.XmlEnumAttribute("10.12.06")]
        Item101206,
        
        [System.Xml.Serialization.XmlEnumAttribute("10.12.08")]
        Item101208,
        
        [System.Xml.Serialization.XmlEnumAttribute("10.12.11")]
        Item101211,
        
        [System.Xml.Serialization.XmlEnumAttribute("10.12.14")]
        Item101214,
        
        [System.Xml.Serialization.XmlEnumAttribute("10.12.17")]
        Item101217,
        
        [System.Xml.Serialization.XmlEnumAttribute("10.12.18")]
        Item101218,
        
        [System.Xml.Serialization.XmlEnumAttribute("10.12.19")]
        Item101219,
        
        [System.Xml.Serialization.XmlEnumAttribute("10.12.20")]
        Item101220,
        
        [System.Xml.Serialization.XmlEnumAttribute("10.12.21")]
        Item101221,
        
        [System.Xml.Serialization.XmlEnumAttribute("10.13.01")]
        Item101301,
        
        [System.Xml.Serialization.XmlEnumAttribute("10.13.05")]
        Item101305,
        
        [System.Xml.Serialization.XmlEnumAttribute("10.13.07")]
        Item101307,
        
        [System.Xml.Serialization.XmlEnumAttribute("10.13.09")]
        Item101309,
        
        [System.Xml.Serialization.XmlEnumAttribute("10.13.10")]
        Item101310,
        
        [System.Xml.Serialization.XmlEnumAttribute("10.13.12")]
        Item101312,
        
        [System.Xml.Serialization.XmlEnumAttribute("10.13.13")]
        Item101313,
        
        [System.Xml.Serialization.XmlEnumAttribute("10.13.15")]
        Item101315,
        
        [System.Xml.Serialization.XmlEnumAttribute("10.13.16")]
        Item101316,
        
        [System.Xml.Serialization.XmlEnumAttribute("10.13.62")]
        Item101362,
        
        [System.Xml.Serialization.XmlEnumAttribute("10.13.63")]
        Item101363,
        
        [System.Xml.Serialization.XmlEnumAttribute("10.14.61")]
        Item101461,
        
        [System.Xml.Serialization.XmlEnumAttribute("12.15.01")]
        Item121501,
        
        [System.Xml.Serialization.XmlEnumAttribute("12.15.02")]
        Item121502,
        
        [System.Xml.Serialization.XmlEnumAttribute("12.15.03")]
        Item121503,
        
        [System.Xml.Serialization.XmlEnumAttribute("12.15.04")]
        Item121504,
        
        [System.Xml.Serialization.XmlEnumAttribute("12.15.06")]
        Item121506,
        
        [System.Xml.Serialization.XmlEnumAttribute("12.15.08")]
        Item121508,
        
        [System.Xml.Serialization.XmlEnumAttribute("12.15.12")]
        Item121512,
        
        [System.Xml.Serialization.XmlEnumAttribute("12.15.13")]
        Item121513,
        
        [System.Xml.Serialization.XmlEnumAttribute("12.15.14")]
        Item121514,
        
        [System.Xml.Serialization.XmlEnumAttribute("12.15.16")]
        Item121516,
        
        [System.Xml.Serialization.XmlEnumAttribute("12.15.19")]
        Item121519,
        
        [System.Xml.Serialization.XmlEnumAttribute("12.15.63")]
        Item121563,
        
        [System.Xml.Serialization.XmlEnumAttribute("12.16.05")]
        Item121605,
        
        [System.Xml.Serialization.XmlEnumAttribute("12.16.07")]
        Item121607,
        
        [System.Xml.Serialization.XmlEnumAttribute("12.16.09")]
        Item121609,
        
        [System.Xml.Serialization.XmlEnumAttribute("12.16.10")]
        Item121610,
        
        [System.Xml.Serialization.XmlEnumAttribute("12.16.11")]
        Item121611,
        
        [System.Xml.Serialization.XmlEnumAttribute("12.16.15")]
        Item121615,
        
        [System.Xml.Serialization.XmlEnumAttribute("12.16.17")]
        Item121617,
        
        [System.Xml.Serialization.XmlEnumAttribute("12.16.18")]
        Item121618,
        
        [System.Xml.Serialization.XmlEnumAttribute("12.16.62")]
        Item121662,
        
        [System.Xml.Serialization.XmlEnumAttribute("12.17.61")]
        Item121761,
        
        [System.Xml.Serialization.XmlEnumAttribute("14.18.02")]
        Item141802,
        
        [System.Xml.Serialization.XmlEnumAttribute("14.18.04")]
        Item141804,
        
        [System.Xml.Serialization.XmlEnumAttribute("14.18.13")]
        Item141813,
        
        [System.Xml.Serialization.XmlEnumAttribute("14.18.19")]
        Item141819,
        
        [System.Xml.Serialization.XmlEnumAttribute("14.18.20")]
        Item141820,
        
        [System.Xml.Serialization.XmlEnumAttribute("14.18.27")]
        Item141827,
        
        [System.Xml.Serialization.XmlEnumAttribute("14.18.37")]
        Item141837,
        
        [System.Xml.Serialization.XmlEnumAttribute("14.18.62")]
        Item141862,
        
        [System.Xml.Serialization.XmlEnumAttribute("14.19.10")]
        Item141910,
        
        [System.Xml.Serialization.XmlEnumAttribute("14.19.11")]
        Item141911,
        
        [System.Xml.Serialization.XmlEnumAttribute("14.19.15")]
        Item141915,
        
        [System.Xml.Serialization.XmlEnumAttribute("14.19.16")]
        Item141916,
        
        [System.Xml.Serialization.XmlEnumAttribute("14.19.22")]
        Item141922,
        
        [System.Xml.Serialization.XmlEnumAttribute("14.19.24")]
        Item141924,
        
        [System.Xml.Serialization.XmlEnumAttribute("14.19.26")]
        Item141926,
        
        [System.Xml.Serialization.XmlEnumAttribute("14.19.29")]
        Item141929,
        
        [System.Xml.Serialization.XmlEnumAttribute("14.19.33")]
        Item141933,
        
        [System.Xml.Serialization.XmlEnumAttribute("14.19.35")]
        Item141935,
        
        [System.Xml.Serialization.XmlEnumAttribute("14.19.61")]
        Item141961,
        
        [System.Xml.Serialization.XmlEnumAttribute("14.19.64")]
        Item141964,
        
        [System.Xml.Serialization.XmlEnumAttribute("14.20.05")]
        Item142005,
        
        [System.Xml.Serialization.XmlEnumAttribute("14.20.06")]
        Item142006,
        
        [System.Xml.Serialization.XmlEnumAttribute("14.20.08")]
        Item142008,
        
        [System.Xml.Serialization.XmlEnumAttribute("14.20.12")]
        Item142012,
        
        [System.Xml.Serialization.XmlEnumAttribute("14.20.14")]
        Item142014,
        
        [System.Xml.Serialization.XmlEnumAttribute("14.20.17")]
        Item142017,
        
        [System.Xml.Serialization.XmlEnumAttribute("14.20.18")]
        Item142018,
        
        [System.Xml.Serialization.XmlEnumAttribute("14.20.21")]
        Item142021,
        
        [System.Xml.Serialization.XmlEnumAttribute("14.20.28")]
        Item142028,
        
        [System.Xml.Serialization.XmlEnumAttribute("14.20.32")]
        Item142032,
        
        [System.Xml.Serialization.XmlEnumAttribute("14.20.34")]
        Item142034,
        
        [System.Xml.Serialization.XmlEnumAttribute("14.20.38")]
        Item142038,
        
        [System.Xml.Serialization.XmlEnumAttribute("14.21.01")]
        Item142101,
        
        [System.Xml.Serialization.XmlEnumAttribute("14.21.03")]
        Item142103,
        
        [System.Xml.Serialization.XmlEnumAttribute("14.21.07")]
        Item142107,
        
        [System.Xml.Serialization.XmlEnumAttribute("14.21.09")]
        Item142109,
        
        [System.Xml.Serialization.XmlEnumAttribute("14.21.23")]
        Item142123,
        
        [System.Xml.Serialization.XmlEnumAttribute("14.21.25")]
        Item142125,
        
        [System.Xml.Serialization.XmlEnumAttribute("14.21.30")]
        Item142130,
        
        [System.Xml.Serialization.XmlEnumAttribute("14.21.36")]
        Item142136,
        
        [System.Xml.Serialization.XmlEnumAttribute("14.21.63")]
        Item142163,
        
        [System.Xml.Serialization.XmlEnumAttribute("14.22.65")]
        Item142265,
        
        [System.Xml.Serialization.XmlEnumAttribute("16.23.01")]
        Item162301,
        
        [System.Xml.Serialization.XmlEnumAttribute("16.23.02")]
        Item162302,
        
        [System.Xml.Serialization.XmlEnumAttribute("16.23.03")]
        Item162303,
        
        [System.Xml.Serialization.XmlEnumAttribute("16.23.04")]
        Item162304,
        
        [System.Xml.Serialization.XmlEnumAttribute("16.23.05")]
        Item162305,
        
        [System.Xml.Serialization.XmlEnumAttribute("16.23.06")]
        Item162306,
        
        [System.Xml.Serialization.XmlEnumAttribute("16.23.07")]
        Item162307,
        
        [System.Xml.Serialization.XmlEnumAttribute("16.23.08")]
        Item162308,
        
        [System.Xml.Serialization.XmlEnumAttribute("16.23.09")]
        Item162309,
        
        [System.Xml.Serialization.XmlEnumAttribute("16.23.10")]
        Item162310,
        
        [System.Xml.Serialization.XmlEnumAttribute("16.23.11")]
        Item162311,
        
        [System.Xml.Serialization.XmlEnumAttribute("16.23.61")]
        Item162361,
        
        [System.Xml.Serialization.XmlEnumAttribute("18.24.03")]
        Item182403,
        
        [System.Xml.Serialization.XmlEnumAttribute("18.24.06")]
        Item182406,
        
        [System.Xml.Serialization.XmlEnumAttribute("18.24.08")]
        Item182408,
        
        [System.Xml.Serialization.XmlEnumAttribute("18.24.10")]
        Item182410,
        
        [System.Xml.Serialization.XmlEnumAttribute("18.24.11")]
        Item182411,
        
        [System.Xml.Serialization.XmlEnumAttribute("18.24.12")]
        Item182412,
        
        [System.Xml.Serialization.XmlEnumAttribute("18.24.15")]
        Item182415,
        
        [System.Xml.Serialization.XmlEnumAttribute("18.24.16")]
        Item182416,
        
        [System.Xml.Serialization.XmlEnumAttribute("18.24.18")]
        Item182418,
        
        [System.Xml.Serialization.XmlEnumAttribute("18.24.20")]
        Item182420,
        
        [System.Xml.Serialization.XmlEnumAttribute("18.24.63")]
        Item182463,
        
        [System.Xml.Serialization.XmlEnumAttribute("18.24.64")]
        Item182464,
        
        [System.Xml.Serialization.XmlEnumAttribute("18.25.01")]
        Item182501,
        
        [System.Xml.Serialization.XmlEnumAttribute("18.25.02")]
        Item182502,
        
        [System.Xml.Serialization.XmlEnumAttribute("18.25.04")]
        Item182504,
        
        [System.Xml.Serialization.XmlEnumAttribute("18.25.05")]
        Item182505,
        
        [System.Xml.Serialization.XmlEnumAttribute("18.25.07")]
        Item182507,
        
        [System.Xml.Serialization.XmlEnumAttribute("18.25.09")]
        Item182509,
        
        [System.Xml.Serialization.XmlEnumAttribute("18.25.13")]
        Item182513,
        
        [System.Xml.Serialization.XmlEnumAttribute("18.25.14")]
        Item182514,
        
        [System.Xml.Serialization.XmlEnumAttribute("18.25.17")]
        Item182517,
        
        [System.Xml.Serialization.XmlEnumAttribute("18.25.19")]
        Item182519,
        
        [System.Xml.Serialization.XmlEnumAttribute("18.25.21")]
        Item182521,
        
        [System.Xml.Serialization.XmlEnumAttribute("18.25.61")]
        Item182561,
        
        [System.Xml.Serialization.XmlEnumAttribute("18.25.62")]
        Item182562,
        
        [System.Xml.Serialization.XmlEnumAttribute("20.26.01")]
        Item202601,
        
        [System.Xml.Serialization.XmlEnumAttribute("20.26.02")]
        Item202602,
        
        [System.Xml.Serialization.XmlEnumAttribute("20.26.03")]
        Item202603,
        
        [System.Xml.Serialization.XmlEnumAttribute("20.26.05")]
        Item202605,
        
        [System.Xml.Serialization.XmlEnumAttribute("20.26.08")]
        Item202608,
        
        [System.Xml.Serialization.XmlEnumAttribute("20.26.09")]
        Item202609,
        
        [System.Xml.Serialization.XmlEnumAttribute("20.26.10")]
        Item202610,
        
        [System.Xml.Serialization.XmlEnumAttribute("20.26.11")]
        Item202611,
        
        [System.Xml.Serialization.XmlEnumAttribute("20.26.12")]
        Item202612,
        
        [System.Xml.Serialization.XmlEnumAttribute("20.26.61")]
        Item202661,
        
        [System.Xml.Serialization.XmlEnumAttribute("20.26.63")]
        Item202663,
        
        [System.Xml.Serialization.XmlEnumAttribute("20.27.04")]
        Item202704,
        
        [System.Xml.Serialization.XmlEnumAttribute("20.27.06")]
        Item202706,
        
        [System.Xml.Serialization.XmlEnumAttribute("20.27.07")]
        Item202707,
        
        [System.Xml.Serialization.XmlEnumAttribute("20.27.13")]
        Item202713,
        
        [System.Xml.Serialization.XmlEnumAttribute("20.27.14")]
        Item202714,
        
        [System.Xml.Serialization.XmlEnumAttribute("20.27.62")]
        Item202762,
        
        [System.Xml.Serialization.XmlEnumAttribute("22.28.01")]
        Item222801,
        
        [System.Xml.Serialization.XmlEnumAttribute("22.28.02")]
        Item222802,
        
        [System.Xml.Serialization.XmlEnumAttribute("22.28.03")]
        Item222803,
        
        [System.Xml.Serialization.XmlEnumAttribute("22.28.08")]
        Item222808,
        
        [System.Xml.Serialization.XmlEnumAttribute("22.28.12")]
        Item222812,
        
        [System.Xml.Serialization.XmlEnumAttribute("22.28.63")]
        Item222863,
        
        [System.Xml.Serialization.XmlEnumAttribute("22.29.04")]
        Item222904,
        
        [System.Xml.Serialization.XmlEnumAttribute("22.29.05")]
        Item222905,
        
        [System.Xml.Serialization.XmlEnumAttribute("22.29.06")]
        Item222906,
        
        [System.Xml.Serialization.XmlEnumAttribute("22.29.07")]
        Item222907,
        
        [System.Xml.Serialization.XmlEnumAttribute("22.29.09")]
        Item222909,
        
        [System.Xml.Serialization.XmlEnumAttribute("22.29.10")]
        Item222910,
        
        [System.Xml.Serialization.XmlEnumAttribute("22.29.11")]
        Item222911,
        
        [System.Xml.Serialization.XmlEnumAttribute("22.29.13")]
        Item222913,
        
        [System.Xml.Serialization.XmlEnumAttribute("22.29.14")]
        Item222914,
        
        [System.Xml.Serialization.XmlEnumAttribute("22.29.15")]
        Item222915,
        
        [System.Xml.Serialization.XmlEnumAttribute("22.29.16")]
        Item222916,
        
        [System.Xml.Serialization.XmlEnumAttribute("22.30.61")]
        Item223061,
        
        [System.Xml.Serialization.XmlEnumAttribute("22.30.62")]
        Item223062,
        
        [System.Xml.Serialization.XmlEnumAttribute("22.30.64")]
        Item223064,
        
        [System.Xml.Serialization.XmlEnumAttribute("24.31.04")]
        Item243104,
        
        [System.Xml.Serialization.XmlEnumAttribute("24.31.06")]
        Item243106,
        
        [System.Xml.Serialization.XmlEnumAttribute("24.31.09")]
        Item243109,
        
        [System.Xml.Serialization.XmlEnumAttribute("24.31.64")]
        Item243164,
        
        [System.Xml.Serialization.XmlEnumAttribute("24.32.02")]
        Item243202,
        
        [System.Xml.Serialization.XmlEnumAttribute("24.32.03")]
        Item243203,
        
        [System.Xml.Serialization.XmlEnumAttribute("24.32.17")]
        Item243217,
        
        [System.Xml.Serialization.XmlEnumAttribute("24.32.61")]
        Item243261,
        
        [System.Xml.Serialization.XmlEnumAttribute("24.33.01")]
        Item243301,
        
        [System.Xml.Serialization.XmlEnumAttribute("24.33.05")]
        Item243305,
        
        [System.Xml.Serialization.XmlEnumAttribute("24.33.07")]
        Item243307,
        
        [System.Xml.Serialization.XmlEnumAttribute("24.33.08")]
        Item243308,
        
        [System.Xml.Serialization.XmlEnumAttribute("24.33.10")]
        Item243310,
        
        [System.Xml.Serialization.XmlEnumAttribute("24.33.13")]
        Item243313,
        
        [System.Xml.Serialization.XmlEnumAttribute("24.33.14")]
        Item243314,
        
        [System.Xml.Serialization.XmlEnumAttribute("24.33.16")]
        Item243316,
        
        [System.Xml.Serialization.XmlEnumAttribute("24.33.62")]
        Item243362,
        
        [System.Xml.Serialization.XmlEnumAttribute("24.33.63")]
        Item243363,
        
        [System.Xml.Serialization.XmlEnumAttribute("24.33.65")]
        Item243365,
        
        [System.Xml.Serialization.XmlEnumAttribute("24.33.66")]
        Item243366,
        
        [System.Xml.Serialization.XmlEnumAttribute("24.33.68")]
        Item243368,
        
        [System.Xml.Serialization.XmlEnumAttribute("24.33.69")]
        Item243369,
        
        [System.Xml.Serialization.XmlEnumAttribute("24.33.70")]
        Item243370,
        
        [System.Xml.Serialization.XmlEnumAttribute("24.33.71")]
        Item243371,
        
        [System.Xml.Serialization.XmlEnumAttribute("24.33.72")]
        Item243372,
        
        [System.Xml.Serialization.XmlEnumAttribute("24.33.74")]
        Item243374,
        
        [System.Xml.Serialization.XmlEnumAttribute("24.33.75")]
        Item243375,
        
        [System.Xml.Serialization.XmlEnumAttribute("24.33.76")]
        Item243376,
        
        [System.Xml.Serialization.XmlEnumAttribute("24.33.77")]
        Item243377,
        
        [System.Xml.Serialization.XmlEnumAttribute("24.33.78")]
        Item243378,
        
        [System.Xml.Serialization.XmlEnumAttribute("24.45.11")]
        Item244511,
        
        [System.Xml.Serialization.XmlEnumAttribute("24.45.12")]
        Item244512,
        
        [System.Xml.Serialization.XmlEnumAttribute("24.45.15")]
        Item244515,
        
        [System.Xml.Serialization.XmlEnumAttribute("24.45.67")]
        Item244567,
        
        [System.Xml.Serialization.XmlEnumAttribute("24.45.73")]
        Item244573,
        
        [System.Xml.Serialization.XmlEnumAttribute("24.45.79")]
        Item244579,
        
        [System.Xml.Serialization.XmlEnumAttribute("26.34.01")]
        Item263401,
        
        [System.Xml.Serialization.XmlEnumAttribute("26.34.02")]
        Item263402,
        
        [System.Xml.Serialization.XmlEnumAttribute("26.34.03")]
        Item263403,
        
        [System.Xml.Serialization.XmlEnumAttribute("26.34.04")]
        Item263404,
        
        [System.Xml.Serialization.XmlEnumAttribute("26.34.05")]
        Item263405,
        
        [System.Xml.Serialization.XmlEnumAttribute("26.34.06")]
        Item263406,
        
        [System.Xml.Serialization.XmlEnumAttribute("26.34.07")]
        Item263407,
        
        [System.Xml.Serialization.XmlEnumAttribute("26.34.08")]
        Item263408,
        
        [System.Xml.Serialization.XmlEnumAttribute("26.34.09")]
        Item263409,
        
        [System.Xml.Serialization.XmlEnumAttribute("26.34.10")]
        Item263410,
        
        [System.Xml.Serialization.XmlEnumAttribute("26.34.11")]
        Item263411,
        
        [System.Xml.Serialization.XmlEnumAttribute("26.34.12")]
        Item263412,
        
        [System.Xml.Serialization.XmlEnumAttribute("26.34.13")]
        Item263413,
        
        [System.Xml.Serialization.XmlEnumAttribute("26.34.61")]
        Item263461,
        
        [System.Xml.Serialization.XmlEnumAttribute("28.35.02")]
        Item283502,
        
        [System.Xml.Serialization.XmlEnumAttribute("28.35.03")]
        Item283503,
        
        [System.Xml.Serialization.XmlEnumAttribute("28.35.04")]
        Item283504,
        
        [System.Xml.Serialization.XmlEnumAttribute("28.35.07")]
        Item283507,
        
        [System.Xml.Serialization.XmlEnumAttribute("28.35.12")]
        Item283512,
        
        [System.Xml.Serialization.XmlEnumAttribute("28.35.15")]
        Item283515,
        
        [System.Xml.Serialization.XmlEnumAttribute("28.35.61")]
        Item283561,
        
        [System.Xml.Serialization.XmlEnumAttribute("28.36.01")]
        Item283601,
        
        [System.Xml.Serialization.XmlEnumAttribute("28.36.08")]
        Item283608,
        
        [System.Xml.Serialization.XmlEnumAttribute("28.36.09")]
        Item283609,
        
        [System.Xml.Serialization.XmlEnumAttribute("28.36.10")]
        Item283610,
        
        [System.Xml.Serialization.XmlEnumAttribute("28.36.11")]
        Item283611,
        
        [System.Xml.Serialization.XmlEnumAttribute("28.36.14")]
        Item283614,
        
        [System.Xml.Serialization.XmlEnumAttribute("28.36.17")]
        Item283617,
        
        [System.Xml.Serialization.XmlEnumAttribute("28.36.62")]
        Item283662,
        
        [System.Xml.Serialization.XmlEnumAttribute("28.37.05")]
        Item283705,
        
        [System.Xml.Serialization.XmlEnumAttribute("28.37.06")]
        Item283706,
        
        [System.Xml.Serialization.XmlEnumAttribute("28.37.13")]
        Item283713,
        
        [System.Xml.Serialization.XmlEnumAttribute("28.37.16")]
        Item283716,
        
        [System.Xml.Serialization.XmlEnumAttribute("28.37.18")]
        Item283718,

        [System.Xml.Serialization.XmlEnumAttribute("28.37.19")]
        Item283719,

        [System.Xml.Serialization.XmlEnumAttribute("30.38.01")]
        Item303801,

        [System.Xml.Serialization.XmlEnumAttribute("30.38.02")]
        Item303802,

        [System.Xml.Serialization.XmlEnumAttribute("30.38.19")]
        Item303819,

        [System.Xml.Serialization.XmlEnumAttribute("30.38.28")]
        Item303828,

        [System.Xml.Serialization.XmlEnumAttribute("30.38.31")]
        Item303831,

        [System.Xml.Serialization.XmlEnumAttribute("30.39.03")]
        Item303903,

        [System.Xml.Serialization.XmlEnumAttribute("30.39.05")]
        Item303905,

        [System.Xml.Serialization.XmlEnumAttribute("30.39.11")]
        Item303911,

        [System.Xml.Serialization.XmlEnumAttribute("30.39.13")]
        Item303913,

        [System.Xml.Serialization.XmlEnumAttribute("30.39.14")]
        Item303914,

        [System.Xml.Serialization.XmlEnumAttribute("30.39.15")]
        Item303915,

        [System.Xml.Serialization.XmlEnumAttribute("30.39.16")]
        Item303916,

        [System.Xml.Serialization.XmlEnumAttribute("30.39.21")]
        Item303921,

        [System.Xml.Serialization.XmlEnumAttribute("30.39.24")]
        Item303924,

        [System.Xml.Serialization.XmlEnumAttribute("30.39.25")]
        Item303925,

        [System.Xml.Serialization.XmlEnumAttribute("30.39.26")]
        Item303926,

        [System.Xml.Serialization.XmlEnumAttribute("30.39.29")]
        Item303929,

        [System.Xml.Serialization.XmlEnumAttribute("30.39.30")]
        Item303930,

        [System.Xml.Serialization.XmlEnumAttribute("30.39.63")]
        Item303963,

        [System.Xml.Serialization.XmlEnumAttribute("30.40.04")]
        Item304004,

        [System.Xml.Serialization.XmlEnumAttribute("30.40.06")]
        Item304006,

        [System.Xml.Serialization.XmlEnumAttribute("30.40.07")]
        Item304007,

        [System.Xml.Serialization.XmlEnumAttribute("30.40.08")]
        Item304008,

        [System.Xml.Serialization.XmlEnumAttribute("30.40.12")]
        Item304012,

        [System.Xml.Serialization.XmlEnumAttribute("30.40.17")]
        Item304017,

        [System.Xml.Serialization.XmlEnumAttribute("30.40.18")]
        Item304018,

        [System.Xml.Serialization.XmlEnumAttribute("30.40.20")]
        Item304020,

        [System.Xml.Serialization.XmlEnumAttribute("30.40.22")]
        Item304022,

        [System.Xml.Serialization.XmlEnumAttribute("30.40.61")]
        Item304061,

        [System.Xml.Serialization.XmlEnumAttribute("30.41.09")]
        Item304109,

        [System.Xml.Serialization.XmlEnumAttribute("30.41.10")]
        Item304110,

        [System.Xml.Serialization.XmlEnumAttribute("30.41.23")]
        Item304123,

        [System.Xml.Serialization.XmlEnumAttribute("30.41.27")]
        Item304127,

        [System.Xml.Serialization.XmlEnumAttribute("30.41.62")]
        Item304162,

        [System.Xml.Serialization.XmlEnumAttribute("30.42.64")]
        Item304264,

        [System.Xml.Serialization.XmlEnumAttribute("32.43.02")]
        Item324302,

        [System.Xml.Serialization.XmlEnumAttribute("32.43.04")]
        Item324304,

        [System.Xml.Serialization.XmlEnumAttribute("32.43.05")]
        Item324305,

        [System.Xml.Serialization.XmlEnumAttribute("32.43.06")]
        Item324306,

        [System.Xml.Serialization.XmlEnumAttribute("32.43.07")]
        Item324307,

        [System.Xml.Serialization.XmlEnumAttribute("32.43.10")]
        Item324310,

        [System.Xml.Serialization.XmlEnumAttribute("32.43.11")]
        Item324311,

        [System.Xml.Serialization.XmlEnumAttribute("32.43.12")]
        Item324312,

        [System.Xml.Serialization.XmlEnumAttribute("32.43.14")]
        Item324314,

        [System.Xml.Serialization.XmlEnumAttribute("32.43.18")]
        Item324318,

        [System.Xml.Serialization.XmlEnumAttribute("32.43.62")]
        Item324362,

        [System.Xml.Serialization.XmlEnumAttribute("32.43.63")]
        Item324363,

        [System.Xml.Serialization.XmlEnumAttribute("32.44.01")]
        Item324401,

        [System.Xml.Serialization.XmlEnumAttribute("32.44.03")]
        Item324403,

        [System.Xml.Serialization.XmlEnumAttribute("32.44.08")]
        Item324408,

        [System.Xml.Serialization.XmlEnumAttribute("32.44.09")]
        Item324409,

        [System.Xml.Serialization.XmlEnumAttribute("32.44.13")]
        Item324413,

        [System.Xml.Serialization.XmlEnumAttribute("32.44.15")]
        Item324415,

        [System.Xml.Serialization.XmlEnumAttribute("32.44.16")]
        Item324416,

        [System.Xml.Serialization.XmlEnumAttribute("32.44.17")]
        Item324417,

        [System.Xml.Serialization.XmlEnumAttribute("32.44.61")]
        Item324461,
    }
}
