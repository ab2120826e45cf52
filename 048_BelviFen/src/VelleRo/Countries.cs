/*
 * Two independent country enums. Countries numbers its members implicitly, starting at -1, so each
 * value depends on where the member sits in the list. CountriesEx writes out every value from 0 to
 * 231, and its summary ties these numbers to sqlite storage. A name that appears in both enums
 * usually has a different number in each, so values moved between them must be matched by name
 * rather than by integer cast.
 */
namespace VelleRo
{
    /// <summary>
    /// 国家区域枚举
    /// </summary>
    public enum Countries
    {
        /// <summary>
        /// This is the only explicit value in Countries. Every later member counts up by one from
        /// here, so Abkhazia is 0, Afghanistan 1 and Albania 2, and No_Select is the only negative
        /// value.
        /// </summary>
        No_Select = -1,//未选择
        /// <summary>
        /// Values follow declaration order with no gaps. Inserting, removing or reordering a member
        /// renumbers every member after it, which changes what a stored or cast integer means.
        /// </summary>
        Abkhazia,//阿布哈兹
        Afghanistan,//阿富汗 
        Albania,//阿尔巴尼亚
        Algeria,//阿尔及利亚
        Andorra,//安道尔
        Angola,//安哥拉
        Antigua_and_Barbuda,//安提瓜和巴布达
        Argentina,//阿根廷
        Armenia,//亚美尼亚
        Australia,//澳大利亚
        Austria,//奥地利
        Azerbaijan,//阿塞拜疆  
        Commonwealth_of_the_Bahamas,//巴哈马
        Bahrain,//巴林
        Bangladesh,//孟加拉国
        Barbados,//巴巴多斯
        Belarus,//白俄罗斯
        Belgium,//比利时
        Belize,//伯利兹
        Benin,//贝宁
        Bhutan,//不丹
        Bolivia,//玻利维亚
        Bosnia_and_Herzegovina,//波斯尼亚和黑塞哥维那
        Botswana,//博茨瓦纳
        Brazil,//巴西
        Brunei,//文莱
        Bulgaria,//保加利亚
        Burkina_Faso,//布基纳法索，旧称上沃尔特
        Burundi,//布隆迪
        Cambodia,//柬埔寨
        Cameroon,//喀麦隆
        Canada,//加拿大
        Cape_Verde,//佛得角
        Catalen,//加泰罗尼亚
        Central_African_Republic,//中非
        Chad,//乍得
        Chile,//智利
        /// <summary>
        /// China sits 37 places after Abkhazia, so Countries.China is 37. Casting that integer to
        /// CountriesEx gives Cameroon, because CountriesEx numbers China as 44.
        /// </summary>
        China,//中国
        Colombia,//哥伦比亚
        Comoros,//科摩罗
        Congo_Brazzaville,
        Congo_Kinshasa,
        Cook_Islands,
        Costa_Rica,
        /// <summary>
        /// C# identifiers may contain Unicode letters, so this name and São_Tomé_and_Príncipe
        /// compile as written, and their ToString text keeps the accented characters.
        /// </summary>
        Côte_d_Ivoire,
        Croatia,
        Cuba,
        Cyprus,
        Czech_Republic,
        Denmark,
        Djibouti,
        Donetsk_Peoples_Republic,
        Dominica,
        Dominican_Republic,
        Ecuador,
        Egypt,
        El_Salvador,
        Equatorial_Guinea,
        Eritrea,
        Estonia,
        Ethiopia,
        Fiji,
        Finland,
        France,
        Gabon,
        Gambia,
        Georgia,
        Germany,
        Ghana,//加纳
        Greece,
        Grenada,
        Guatemala,//危地马拉
        Guinea,//几内亚
        Guinea_Bissau,//几内亚比绍（简称为“几比”）
        Guyana,
        Haiti,
        Honduras,//洪都拉斯
        Hungary,//匈牙利
        Iceland,
        India,//印度
        Indonesia,//印度尼西亚
        Iran,//伊朗
        Iraq,//伊拉克
        Ireland,//爱尔兰
        Israel,//以色列
        Italy,//意大利
        Jamaica,//牙买加
        Japan,
        Jordan,
        Kazakhstan,//哈萨克斯坦
        Kenya,//肯尼亚
        Kiribati,
        Korea_South,
        Kosovo,
        Kuwait,
        Kyrgyzstan,
        Laos,
        Latvia,
        Lebanon,
        Lesotho,
        Liberia,
        Libya,
        Liechtenstein,
        Lithuania,
        Luxembourg,
        Macedonia,
        Madagascar,
        Malawi,
        Malaysia,
        Maldives,
        Maltese_Knights,
        Mali,
        Malta,
        Marshall_Islands,
        Mauritania,
        Mauritius,
        Mexico,
        Micronesia,
        Moldova,
        Monaco,
        Mongolia,
        Montenegro,
        Morocco,
        Mozambique,
        Myanmar,
        Nagorno_Karabakh,
        Namibia,
        Nauru,
        Nepal,
        Netherlands,
        New_Zealand,
        Nicaragua,
        Niger,
        Nigeria,
        Niue,
        Northern_Cyprus,
        Norway,
        Oman,
        Pakistan,
        Palau,
        Palestine,
        Panama,
        Papua_New_Guinea,
        Paraguay,
        Peoples_Republic_of_Korea,  //朝鲜
        Peru,
        Philippines,
        Poland,
        Portugal,
        Pridnestrovie,
        Puntland,
        Qatar,
        Romania,
        Russia,
        Rwanda,
        Saint_Christopher_and_Nevis,
        Saint_Lucia,
        Saint_Vincent_and_the_Grenadines,
        Samoa,
        San_Marino,
        São_Tomé_and_Príncipe,
        Saudi_Arabia,//沙特阿拉伯
        Senegal,//塞内加尔
        Serbia,
        Seychelles,
        Sierra_Leone,
        Singapore,
        Slovakia,
        Slovenia,
        Solomon_Islands,
        Somali,
        Somaliland,
        South_Africa,
        South_Ossetia,
        South_Sudan,
        Spain,
        Sri_Lanka,//斯里兰卡
        Sudan,//苏丹
        Suriname,
        Swaziland,//斯威士兰
        Sweden,
        Switzerland,
        Syria,
        Tajikistan,
        Tanzania,
        Thailand,
        Timor_Leste,
        Togo,
        Tonga,
        Trinidad_and_Tobago,
        Tunisia,
        Turkey,
        Turkmenistan,
        Tuvalu,
        Uganda,
        Ukraine,
        United_Arab_Emirates,
        United_Kingdom,
        United_States,
        Uruguay,
        Uzbekistan,
        Vanuatu,
        Vatican_city_the_Holy_see,
        Venezuela,
        Vietnam,
        Western_Sahara,
        Yemen,
        Zambia,
        Zimbabwe,
        /// <summary>
        /// These trailing members continue the same count after Zimbabwe (208), so Antarctica is
        /// 209. Members appended at the end leave every earlier value unchanged.
        /// </summary>
        Antarctica,
        Badme,
        Bir_Tawil,
        Ceuta,
        Essequibo_River,
        Hala_ib_Triangle,
        Kangwane,
        Kashmir,
        Melilla,
        Ogaden,
        /// <summary>
        /// This last member has the value 219, and Countries holds 221 members counting No_Select.
        /// </summary>
        Socotra
    }

    /// <summary>
    /// 国家区域枚举, sqlite 中的国家区域定义，避免 sqlite 中的国家编号变动导致兼容性问题。
    /// </summary>
    public enum CountriesEx
    {
        /// <summary>
        /// Here the no-selection value is 0, not -1 as in Countries. A default-initialised
        /// CountriesEx therefore equals No_Select, while a default Countries equals Abkhazia.
        /// </summary>
        No_Select = 0,
	    /// <summary>
	    /// Every value is written out and they run consecutively. A member added without a number
	    /// takes the previous value plus one, so one inserted after Afghanistan would be 2 and
	    /// share that integer with Albania.
	    /// </summary>
	    Afghanistan = 1,
	    Albania = 2,
	    Algeria = 3,
	    American_Samoa = 4,
	    Andorra = 5,
	    Angola = 6,
	    Anguilla = 7,
	    Antarctica = 8,
	    Antigua_and_Barbuda = 9,
	    Argentina = 10,
	    Armenia = 11,
	    Aruba = 12,
	    Australia = 13,
	    Austria = 14,
	    Azerbaijan = 15,
	    Bahamas = 16,
	    Bahrain = 17,
	    Bangladesh = 18,
	    Barbados = 19,
	    Belarus = 20,
	    Belgium = 21,
	    Belize = 22,
	    Benin = 23,
	    Bermuda = 24,
	    Bhutan = 25,
	    Bolivia = 26,
	    Bosnia_Hercegovina = 27,
    	Botswana = 28,
    	Bouvet_Island = 29,
    	Brazil = 30,
    	British_Indian_Ocean_Territory = 31,
    	Brunei_Darussalam = 32,
    	Bulgaria = 33,
    	Burkina_Faso = 34,
    	Burundi = 35,
    	Cambodia = 36,
    	Cameroon = 37,
    	Canada = 38,
    	Cape_Verde = 39,
    	Cayman_Islands = 40,
    	Central_African_Republic = 41,
    	Chad = 42,
    	Chile = 43,
    	/// <summary>
    	/// China is 44 here, against 37 in Countries.
    	/// </summary>
    	China = 44,
    	Christmas_Island = 45,
    	Cocos_Islands = 46,
    	Colombia = 47,
    	Comoros = 48,
    	Congo = 49,
    	Cook_Islands = 50,
    	Costa_Rica = 51,
    	Croatia = 52,
    	Cuba = 53,
	    Cyprus = 54,
    	Czech_Republic = 55,
    	Denmark = 56,
    	Djibouti = 57,
    	Dominica = 58,
    	Dominican_Republic = 59,
    	East_Timor = 60,
    	Ecuador = 61,
    	Egypt = 62,
    	El_Salvador = 63,
    	Equatorial_Guinea = 64,
    	Estonia = 65,
    	Ethiopia = 66,
    	Falkland_Islands = 67,
    	Faroe_Islands = 68,
    	Fiji = 69,
    	Finland = 70,
    	France = 71,
    	French_Guiana = 72,
    	French_Polynesia = 73,
    	French_Southern_Territories = 74,
    	Gambia = 75,
    	Georgia = 76,
    	Germany = 77,
    	Ghana = 78,
    	Gibraltar = 79,
    	Gobon = 80,
    	Great_Britain = 81,
    	Greece = 82,
    	Greenland = 83,
    	Grenada = 84,
    	Guadeloupe = 85,
    	Guam = 86,
    	Guatemala = 87,
    	Guinea_Bissau = 88,
    	Guyana = 89,
    	Guynea = 90,
    	Haiti = 91,
    	Heard = 92,
    	Honduras = 93,
    	Hong_Kong = 94,
    	Hungary = 95,
    	Iceland = 96,
    	India = 97,
    	Indonesia = 98,
    	Iran = 99,
    	Iraq = 100,
    	Ireland = 101,
    	Israel = 102,
    	Italy = 103,
	    Ivory_Coast = 104,
	    Jamaica = 105,
    	Japan = 106,
    	Jordan = 107,
    	Kazakhstan = 108,
    	Kenya = 109,
    	Kiribati = 110,
    	Korea_North = 111,
	    Korea_South = 112,
    	Kuwait = 113,
    	Kyrgyzstan = 114,
	    Lao_Peoples_Republic = 115,
    	Latvia = 116,
    	Lebanon = 117,
    	Lesotho = 118,
    	Liberia = 119,
    	Libya = 120,
    	Liechtenstein = 121,
    	Lithuania = 122,
    	/// <summary>
    	/// Names are kept exactly as spelled, including lower-case ones such as this and suriname.
    	/// Enum.Parse is case-sensitive by default, so text to parse must match this spelling.
    	/// </summary>
    	lovenia = 123,
    	Luxembourg = 124,
    	Macau = 125,
    	Madagascar = 126,
    	Malawi = 127,
    	Malaysia = 128,
    	Maldives = 129,
    	Mali = 130,
    	Malta = 131,
    	Marshall_Islands = 132,
    	Martinique = 133,
    	Mauritania = 134,
    	Mexico = 135,
    	Micronesia = 136,
    	Moldova = 137,
    	Monaco = 138,
    	Mongolia = 139,
    	Montserrat = 140,
    	Morocco = 141,
    	Mozambique = 142,
    	Myanmar = 143,
    	Namibia = 144,
    	Nauru = 145,
    	Nepal = 146,
	    Netherlands = 147,
    	Netherlands_Antilles = 148,
    	Neutral_Zone = 149,
    	New_Caledonia = 150,
    	New_Zealand = 151,
    	Nicaragua = 152,
    	Niger = 153,
    	Nigeria = 154,
    	Niue = 155,
    	Norfolk_Island = 156,
    	Northern_Mariana_Islands = 157,
    	Norway = 158,
    	Oman = 159,
    	Pakistan = 160,
    	Palau = 161,
    	Panama = 162,
    	Papua_New_Guinea = 163,
    	Paraguay = 164,
    	Peru = 165,
    	Philippines = 166,
    	Pitcairn_Island = 167,
    	Poland = 168,
    	Portugal = 169,
    	Puerto_Rico = 170,
    	Qatar = 171,
    	Reunion_Island = 172,
    	Romania = 173,
    	Russian_Federation = 174,
    	Rwanda = 175,
    	Samoa = 176,
    	San_Marino = 177,
    	Sao_Tome = 178,
    	Saudi_Arabia = 179,
    	Senegal = 180,
    	Seychelles = 181,
    	Sierra_Leone = 182,
    	Singapore = 183,
    	Slovakia = 184,
    	Solomon_Islands = 185,
    	Somalia = 186,
    	South_Africa = 187,
    	Spain = 188,
    	Sri_Lanka = 189,
    	St_Helena = 190,
    	St_Kitts = 191,
    	St_Lucia = 192,
    	St_Pierre = 193,
    	St_Vincent = 194,
    	Sudan = 195,
    	suriname = 196,
    	Svalbard = 197,
    	Swaziland = 198,
    	Sweden = 199,
    	Switzerland = 200,
    	Syrian_Arab_Republic = 201,
    	Taiwan = 202,
    	Tajikistan = 203,
    	Tanzania = 204,
    	Thailand = 205,
    	Togo = 206,
    	tokelau = 207,
    	Tonga = 208,
    	Trinidad = 209,
    	Tunisia = 210,
    	Turkey = 211,
    	Turkmenistan = 212,
    	Tuvalu = 213,
    	Uganda = 214,
    	Ukrainian_SSR = 215,
    	United_Arab_Emirates = 216,
    	United_Kingdom = 217,
    	United_States = 218,
    	Uruguay = 219,
    	Vanuatu = 220,
    	Vatican_City_State = 221,
    	Venezuela = 222,
	    Vietnam = 223,
    	Virgin_Islands = 224,
    	Wallis = 225,
    	Western_Sahara = 226,
    	Yemen = 227,
    	Yugoslavia = 228,
    	Zaire = 229,
    	Zambia = 230,
	    /// <summary>
	    /// This is the highest value, 231, and CountriesEx has 232 members. Names found in only one
	    /// enum, such as Abkhazia or American_Samoa, have no counterpart to map to.
	    /// </summary>
	    Zimbabwe = 231
    }
}
