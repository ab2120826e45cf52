/*
 * Two plain enumerations: one names three license levels, and the other lists countries headed by
 * a no-selection entry. Neither gives explicit values, so each member's number comes from its
 * position, starting at 0. ToString yields the identifier exactly as written, underscores
 * included.
 */
namespace VelleRo
{
    /// <summary>
    /// DEMO is 0, PROFESSIONAL 1 and ADVANCED 2, so DEMO is also the value of an unset LicenseType
    /// field.
    /// </summary>
    public enum LicenseType
	{
		DEMO,
		PROFESSIONAL,
		ADVANCED
	}
    /// <summary>
    /// Members count up by one in declaration order, so inserting or removing an entry renumbers
    /// every later one, and any stored integer or cast value would then point at a different
    /// country.
    /// </summary>
    public enum CountriesEx
    {

        /// <summary>
        /// No_Select takes 0 and is therefore the default of an unset CountriesEx, which lets it
        /// stand for no choice made.
        /// </summary>
        No_Select,
        /// <summary>
        /// Afghanistan is 1, Albania 2, Algeria 3, and so on down the list.
        /// </summary>
        Afghanistan,
        Albania,
        Algeria,

        American_Samoa,
        Andorra,

        Angola,
        Anguilla,
        Antarctica,

        Antigua_and_Barbuda,
        Argentina,

        Armenia,
        Aruba,
        Australia,

        Austria,
        Azerbaijan,

        Bahamas,
        Bahrain,
        Bangladesh,

        Barbados,
        Belarus,

        Belgium,
        Belize,
        Benin,

        Bermuda,
        Bhutan,

        Bolivia,
        Bosnia_Hercegovina,
        Botswana,

        Bouvet_Island,
        Brazil,

        British_Indian_Ocean_Territory,
        Brunei_Darussalam,
        Bulgaria,

        Burkina_Faso,
        Burundi,

        Cambodia,
        Cameroon,
        Canada,

        Cape_Verde,
        Cayman_Islands,

        Central_African_Republic,
        Chad,
        Chile,

        China,
        Christmas_Island,

        Cocos_Islands,
        Colombia,
        Comoros,

        Congo,
        Cook_Islands,

        Costa_Rica,
        Croatia,
        Cuba,

        Cyprus,
        Czech_Republic,

        Denmark,
        Djibouti,
        Dominica,

        Dominican_Republic,
        East_Timor,
        Ecuador,

        Egypt,
        El_Salvador,
        Equatorial_Guinea,

        Estonia,
        Ethiopia,
        Falkland_Islands,
        Faroe_Islands,

        Fiji,
        Finland,

        France,
        French_Guiana,
        French_Polynesia,

        French_Southern_Territories,
        Gambia,

        Georgia,
        Germany,
        Ghana,

        Gibraltar,
        /// <summary>
        /// Values follow this listing rather than strict alphabetical order: Gabon sits after
        /// Gibraltar and so takes the number one higher than it.
        /// </summary>
        Gabon,

        Great_Britain,
        Greece,
        Greenland,

        Grenada,
        Guadeloupe,
        Guam,

        Guatemala,
        Guinea_Bissau,

        /// <summary>
        /// Likewise Guynea follows Guyana here, so sorting members by name would not match sorting
        /// them by value.
        /// </summary>
        Guyana,
        Guynea,
        Haiti,

        Heard,
        Honduras,
        Hong_Kong,

        Hungary,
        Iceland,
        India,

        Indonesia,
        Iran,
        Iraq,

        Ireland,
        Israel,
        Italy,

        Ivory_Coast,
        Jamaica,
        Japan,

        Jordan,
        Kazakhstan,

        Kenya,
        Kiribati,
        Korea_North,

        Korea_South,
        Kuwait,

        Kyrgyzstan,
        Lao_Peoples_Republic,
        Latvia,

        Lebanon,
        Lesotho,
        Liberia,

        Libya,
        Liechtenstein,
        Lithuania,

        lovenia,
        Luxembourg,

        Macau,
        Madagascar,
        Malawi,

        Malaysia,
        Maldives,
        Mali,

        Malta,
        Marshall_Islands,
        Martinique,

        Mauritania,
        Mauritius,

        Mexico,
        Micronesia,
        Moldova,

        Monaco,
        Mongolia,
        Montserrat,

        Morocco,
        Mozambique,
        Myanmar,

        Namibia,
        Nauru,
        Nepal,

        Netherlands,
        Netherlands_Antilles,
        Neutral_Zone,

        New_Caledonia,
        New_Zealand,
        Nicaragua,

        Niger,
        Nigeria,
        Niue,

        Norfolk_Island,
        Northern_Mariana_Islands,

        Norway,
        Oman,
        Pakistan,

        Palau,
        Panama,

        Papua_New_Guinea,
        Paraguay,
        Peru,

        Philippines,
        Pitcairn_Island,

        Poland,
        Portugal,
        Puerto_Rico,

        Qatar,
        Reunion_Island,
        Romania,

        Russian_Federation,
        Rwanda,

        Samoa,
        San_Marino,
        Sao_Tome,

        Saudi_Arabia,
        Senegal,
        Seychelles,

        Sierra_Leone,
        Singapore,
        Slovakia,

        Solomon_Islands,
        Somalia,
        South_Africa,

        Spain,
        Sri_Lanka,
        St_Helena,

        St_Kitts,
        St_Lucia,
        St_Pierre,

        St_Vincent,
        Sudan,
        Suriname,

        Svalbard,
        Swaziland,
        Sweden,

        Switzerland,
        Syrian_Arab_Republic,

        Taiwan,
        Tajikistan,
        Tanzania,

        Thailand,
        Togo,
        Tokelau,

        Tonga,
        Trinidad,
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
        Vatican_City_State,
        Venezuela,

        Vietnam,
        Virgin_Islands,
        Wallis,

        Western_Sahara,
        Yemen,

        Yugoslavia,
        Zaire,
        Zambia,

        /// <summary>
        /// Zimbabwe is last and so holds the highest value; the trailing comma after it is valid C#
        /// and adds no member.
        /// </summary>
        Zimbabwe,
    }
}
