/*
 * Holds the game's three card decks as string tables with one row per physical card, so a repeated
 * row is an extra copy of that card. The blue and red decks share a four-column layout. The green
 * deck spells out each bet in eight columns. Every row ends in a "0" column. No code in the class
 * reads or changes the tables. The decision strings "modra", "cervena" and "zelena" that Mista
 * produces match these three field names.
 */
namespace LN_01
{
    /// <summary>
    /// Each of the three decks holds sixteen rows.
    /// </summary>
    public class Karty
    {
        /// <summary>
        /// Blue deck columns are card name, kind, rule text and a trailing "0". The kind is
        /// "Jednorázové použití" for a single-use card or "VYBAVENÍ" for equipment. Ten rows are
        /// single use and six are equipment, and "Léčivá svěcená voda" appears twice. The first
        /// row, "Anděl strážný", describes the rule that Error enforces when it refuses an attack
        /// whose target equals its andel argument.
        /// </summary>
        public string[,] modra = {
            { "Anděl strážný", "Jednorázové použití", "Až do svého dalšího tahu nemůžeš být zraněn útokem ostatních postav.", "0" },
            { "Výbuch spravedlnosti", "Jednorázové použití", "Všechny postavy kromě tebe dostanou 2 body zranění.", "0" },
            { "Léčivá svěcená voda", "Jednorázové použití", "Vyléč si své 2 body zranění.", "0" },
            { "Léčivá svěcená voda", "Jednorázové použití", "Vyléč si své 2 body zranění.", "0" },
            { "Zjevení", "Jednorázové použití", "Jestliže jsi Vlkodlak, můžeš odhalit svou identitu. Jestliže to uděláš, nebo pokud již jsi odhalen, tak se zcela vyléčíš.", "0" },
            { "Zrcadlo odčarování", "Jednorázové použití", "Jestliže jsi buď Upír nebo Vlkodlak, tak musíš odhalit svou identitu. Neplatí pro Ursanu!", "0" },
            { "Krvavý úplněk", "Jednorázové použití", "Umísti ukazatel životů jakékoliv postavy na 7. ", "0" },
            { "Požehnání", "Jednorázové použití", "Vyber jinou postavu než sebe a hoď 6-stěnnou kostkou. Tato postava si vyléčí zranění ve výši hozeného čísla.", "0" },
            { "Utajené vědomosti","Jednorázové použití","Po skončení tohoto tahu začne opět tvůj tah.", "0" },
            { "Čokoláda","Jednorázové použití","Začíná-li jméno tvé postavy písmenem A, E nebo U, smíš si zcela vyléčit svá zranění. Tento efekt platí pouze tehdy, je-li tvoje karta postavy již odhalena. (Smíš se odhalit až ve chvíli využití této karty)", "0" },
            { "Longinovo kopí","VYBAVENÍ","Pokud jsi Vlkodlak a tvůj útok je úspěšný, můžeš odhalit svou identitu. Jestliže to uděláš, nebo pokud již jsi odhalen, udělíš 2 body zranění navíc", "0" },
            { "Stříbrný růženec","VYBAVENÍ","Jestliže útočíš a zabiješ jinou postavu, dostaneš všechny její karty Vybavení", "0" },
            { "Brož štěstěny","VYBAVENÍ","Nemůžeš být zraněn použitím karty Území Temný les. (Stále můžeš léčit své zranění.)", "0" },
            { "Talisman","VYBAVENÍ","Nemůžeš být zraněn útokem Červených karet Krvežíznivý pavouk, Netopýr nebo Dynamit.", "0" },
            { "Svaté roucho","VYBAVENÍ","Každé zranění, které způsobíš či obdržíš při ÚTOKU, je sníženo o 1.", "0" },
            { "Mystický kompas","VYBAVENÍ","Při pohybu můžeš házet NEBO si vybrat jinou oblast do které se přesuneš.", "0" },
        }; // konec modre

        /// <summary>
        /// Red deck, with the same four columns as the blue one. Its ten single-use rows include
        /// three copies of "Netopýr" and two of "Mrzutý goblin", and the last six rows are
        /// equipment. The "Pistol" row describes the rule that Boj and Error code by flipping their
        /// hunting-ground comparison when the acting colour equals pistole, so the holder may hit
        /// only targets outside its own ground.
        /// </summary>
        public string[,] cervena = {
            { "Netopýr", "Jednorázové použití", "Uděl 2 body zranění jakékoli postavě asám si vyléč 1 bod zranění", "0" },
            { "Netopýr", "Jednorázové použití", "Uděl 2 body zranění jakékoli postavě asám si vyléč 1 bod zranění", "0" },
            { "Netopýr", "Jednorázové použití", "Uděl 2 body zranění jakékoli postavě asám si vyléč 1 bod zranění", "0" },
            { "Pekelný obřad", "Jednorázové použití", "Pokud jsi Upír, můžeš odhalit svou identitu. Jestliže to uděláš, můžeš si zcela vyléčit svá zranění.", "0" },
            { "Banánová slupka", "Jednorázové použití", "Daruj jednu ze svých karet Vybavení jiné postavě. Pokud nemáš žádnou kartu Vybavení, dostaneš 1 bod  zranění.", "0" },
            { "Krvežíznivý pavouk", "Jednorázové použití", "Uděl 2 body zranění libovolné postavě a uděl 2 body zranění sobě.", "0" },
            { "Dynamit", "Jednorázové použití", "Hoď 2 kostkami a uděl 3 body zranění všem postavám na území určeném součtem hozených kostek. (Pokud je součet 7, tak se nic nestane.)", "0" },
            { "Mrzutý goblin", "Jednorázové použití", "Ukradni kartu Vybavení jakékoli postavě.", "0" },
            { "Mrzutý goblin", "Jednorázové použití", "Ukradni kartu Vybavení jakékoli postavě.", "0" },
            { "Duševní loutka", "Jednorázové použití", "Vyber si postavu a hoď 6-stěnnou kostkou. Jestliže padlo číslo 1 - 4, tak této postavě udělíš 3 body zranění. Pokud padlo číslo 5 - 6, tak dostaneš 3 body zranění ty ", "0" },
            { "Kulomet", "VYBAVENÍ", "Tvůj útok zasáhne všechny postavy ve tvém lovišti. (Hoď kostkami jedenkrát a použij stejné zranění na všechny zasažené postavy.) ", "0" },
            { "Sekáček na maso", "VYBAVENÍ", "Jestliže je tvůj útok úspěšný, udělíš 1 bod zranění navíc.", "0" },
            { "Řetězová pila", "VYBAVENÍ", "Jestliže je tvůj útok úspěšný, udělíš 1 bod zranění navíc.", "0" },
            { "Zrezivělá tesařská sekera", "VYBAVENÍ", "Jestliže je tvůj útok úspěšný, udělíš 1 bod zranění navíc.", "0" },
            { "Pochodeň", "VYBAVENÍ", "Při útoku házíš pouze čtyř stěnou kostkou. (Nemůžeš minout.)", "0" },
            { "Pistol", "VYBAVENÍ", "Tvým lovištěm se stávají všechna sousední loviště. Nemůžeš napadnout postavy ve svém normálním lovišti.", "0" },
        }; // konec cervene

        /// <summary>
        /// Green deck, in eight columns: name, text read to the player, a group letter, up to two
        /// races or name groups the bet targets, two effect values and the trailing "0". Group A
        /// rows name two races and carry "vybaveni" and "1", matching text that asks for an
        /// equipment card or else one wound. Group B rows name one race or "jmena1"/"jmena2" and
        /// carry a wound count. Group C rows carry "1" and "-1", matching text that heals one wound
        /// or wounds when there is none. The single D row carries "ukaz" for showing the character
        /// card. The spellings "vlkodlak" and "upír" match the races Postavy deals.
        /// </summary>
        public string[,] zelena = {
            { "Poustevníkův hněv","Vsadím se, že jsi buď Vlkodlak nebo Upír. Je-li tomu tak, musíš dát kartu VYBAVENÍ aktuálnímu hráči. Pokud žádné nemáš, dostaneš 1 zranění!","A","vlkodlak","upír","vybaveni","1", "0" },
            { "Poustevníkův hněv","Vsadím se, že jsi buď Vlkodlak nebo Upír. Je-li tomu tak, musíš dát kartu VYBAVENÍ aktuálnímu hráči. Pokud žádné nemáš, dostaneš 1 zranění!","A","vlkodlak","upír","vybaveni","1", "0" },
            { "Poustevníkovo kouzlo","Vsadím se, že jsi Upír. Je-li tomu tak, dostaneš 1 zranění!","B","upír","","1","", "0" },
            { "Poustevníkovo vydírání","Vsadím se, že jsi buď Člověk nebo Vlkodlak. Je-li tomu tak, musíš dát kartu VYBAVENÍ aktuálnímu hráči. Pokud žádné nemáš, dostaneš 1 zranění!","A","člověk","vlkodlak","vybaveni","1", "0" },
            { "Poustevníkovo vydírání","Vsadím se, že jsi buď Člověk nebo Vlkodlak. Je-li tomu tak, musíš dát kartu VYBAVENÍ aktuálnímu hráči. Pokud žádné nemáš, dostaneš 1 zranění!","A","člověk","vlkodlak","vybaveni","1", "0" },
            { "Poustevníkovo zaklínadlo","Vsadím se, že jsi Upír. Je-li tomu tak, dostaneš 2 zranění!","B","upír","","2","", "0" },
            { "Poustevníkova chamtivost","Vsadím se, že jsi buď Člověk nebo Upír. Je-li tomu tak, musíš dát kartu VYBAVENÍ aktuálnímu hráči. Pokud žádné nemáš, dostaneš 1 zranění!","A","člověk","upír","vybaveni","1", "0" },
            { "Poustevníkova chamtivost","Vsadím se, že jsi buď Člověk nebo Upír. Je-li tomu tak, musíš dát kartu VYBAVENÍ aktuálnímu hráči. Pokud žádné nemáš, dostaneš 1 zranění!","A","člověk","upír","vybaveni","1", "0" },
            { "Poustevníkova pomoc","Vsadím se, že jsi Vlkodlak. Je-li tomu tak, vyléčíš si 1 zranění! Pokud však žádné zranění nemáš, dostaneš 1 zranění!","C","vlkodlak","","1","-1", "0" },
            { "Poustevníkův políček","Vsadím se, že jsi Vlkodlak. Je-li tomu tak, dostaneš 1 zranění!","B","vlkodlak","","1","", "0" },
            { "Poustevníkův políček","Vsadím se, že jsi Vlkodlak. Je-li tomu tak, dostaneš 1 zranění!","B","vlkodlak","","1","", "0" },
            { "Poustevníkova péče","Vsadím se, že jsi Člověk. Je-li tomu tak, vyléčíš si 1 zranění! Pokud však žádné zranění nemáš, dostaneš 1 zranění!","C","člověk","","1", "-1", "0" },
            { "Poustevníkův zmatek","Vsadím se, že jsi Upír. Je-li tomu tak, vyléčíš si 1 zranění! Pokud však žádné zranění nemáš, dostaneš 1 zranění!","C","upír","","1", "-1", "0" },
            { "Poustevníkova přísná lekce lásky","Vsadím se, že tvé jméno začíná na D, F, G, V, W. Je-li tomu tak, dostaneš 2 zranění!","B","jmena2","","2", "", "0" },
            { "Poustevníkovo zastrašování","Vsadím se, že  tvé jméno začíná na A, B, C, E, U. Je-li tomu tak, dostaneš 1 zranění!","B","jmena1","","1", "", "0" },
            { "Poustevníkovo proroctví","Musíš tajně ukázat svou kartu Postavy aktuálnímu hráči!","D","","","ukaz","", "0" },
        }; // konec zelene
        /// <summary>
        /// All state comes from the field initializers, which run for every new instance. Each
        /// Karty therefore has its own arrays, and a change to a row, such as its last column,
        /// stays within that instance.
        /// </summary>
        public Karty()
        {


            
        }
    }
}
