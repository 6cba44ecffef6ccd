/*
 * Keeps game-wide settings as static members: two constants, layout numbers, cooking timers and
 * prices that start at zero, and many integer paths. Each path is an int[] whose entries are read
 * in order. Paths are grouped into List<int[]> tables that callers index, mostly in the order of
 * the number at the end of each array's name. The tables form parallel sets, unprefixed and
 * prefixed IPAD_, IPADS, S, IPAD_SH and SH, whose matching tables follow shared patterns with
 * different entries and counts. No method runs; static initializers build everything once in
 * textual order, and every field stays publicly writable.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Derives from MonoBehaviour but declares only static and const members, so no value belongs to a
/// component instance and every script reads and writes the same copies. Unity does not reset
/// statics when a scene loads, so values set during one scene are still there in the next.
/// </summary>
public class Common : MonoBehaviour {

    #region constant

    /// <summary>
    /// A const is substituted into every expression that reads it when that code is compiled, so it
    /// cannot change at run time, unlike the static fields that follow. Code compiled separately
    /// keeps the old value until it is rebuilt.
    /// </summary>
    public const int MaxUpgrade = 3;
    /// <summary>
    /// String constants compare by value in C#. Code that checks against Common.GamePlay instead of
    /// repeating the literal picks up a change to the text from this one place.
    /// </summary>
    public const string GamePlay = "GamePlay";

    #endregion constant

    #region variable

    /// <summary>
    /// posX and posY are plain literals that are numerically equal to minus half the distance
    /// between the first and last of sizeMapX columns and sizeMapY rows: -(28 - 1) / 2 * 76.8 =
    /// -13.5 * 76.8 = -1036.8, and -(12 - 1) / 2 * 72 = -5.5 * 72 = -396. Nothing computes one from
    /// another, so editing the sizes or counts leaves these two unchanged unless all are edited
    /// together.
    /// </summary>
    public static float posX = -1036.8f;
    public static float posY = -396f;
    /// <summary>
    /// With 28 by 12 entries these sizes span 28 * 76.8 = 2150.4 across and 12 * 72 = 864 down. The
    /// width is 76.8 / 72, about 1.067 times the height, so the two are not equal.
    /// </summary>
    public static float sizeWidth = 76.8f;
    public static float sizeHeight = 72f;

    /// <summary>
    /// sizeMapY is declared before sizeMapX. 28 * 12 = 336, so an index over that many positions
    /// counted from zero runs 0 to 335, and the largest entry in the path tables below is 222. In
    /// most tables neighbouring entries differ by 1 or by 28, the value of sizeMapX. In 71, 99,
    /// 127, for example, each step adds 28.
    /// </summary>
    public static int sizeMapY = 12;
    public static int sizeMapX = 28;

    /// <summary>
    /// Cook and burnt timers start at 0f and nothing in this class assigns them, so every read
    /// returns 0 until other code writes a value. As statics, whatever is written stays for later
    /// scenes too. This first group has cook timers for four items, burnt timers only for Burger
    /// and Hotdog, and TimePizza without a Cook or Burnt prefix.
    /// </summary>
    public static float TimeCookBurger = 0f;
    public static float TimeCookHotdog = 0f;
    public static float TimeCookCoffee = 0f;
    public static float TimeCookPotato = 0f;
    public static float TimeBurntBurger = 0f;
    public static float TimeBurntHotdog = 0f;
    public static float TimePizza = 0f;

    /// <summary>
    /// Prices are int, so arithmetic on them stays whole: a division such as 7 / 2 gives 3. A total
    /// that passes int.MaxValue (2147483647) wraps to a negative value under C#'s default unchecked
    /// context. Like the timers, each price reads 0 until something assigns it.
    /// </summary>
    public static int MeatPrice = 0;
    public static int BunBurgerPrice = 0;
    public static int TomatoPrice = 0;
    public static int LectucePrice = 0;
    public static int HotdogPrice = 0;
    public static int BunHotdogPrice = 0;
    public static int TuongPrice = 0;
    public static int CoffeePrice = 0;
    public static int PotatoPrice = 0;
    public static int PizzaPrice = 0;
    public static int CupcakePrice = 0;
    public static int SnackPrice = 0;

    /// <summary>
    /// The second timer group has the shape of the first without the standalone entry: four cook
    /// timers, and burnt timers only for the first two, Fish and Lobster.
    /// </summary>
    public static float TimeCookFish = 0f;
    public static float TimeCookLobster = 0f;
    public static float TimeCookCoca = 0f;
    public static float TimeCookSoup = 0f;
    public static float TimeBurntFish = 0f;
    public static float TimeBurntLobster = 0f;

    /// <summary>
    /// Ten prices for the second group, named as they stand, including the underscore forms
    /// Fish_VegiePrice and S_CheesePrice. Each is zero until assigned.
    /// </summary>
    public static int FishPrice = 0;
    public static int Fish_VegiePrice = 0;
    public static int Fish_SaucePrice = 0;
    public static int LobsterPrice = 0;
    public static int Lobster_LemonPrice = 0;
    public static int Lobster_SaladPrice = 0;
    public static int CocaPrice = 0;
    public static int SoupPrice = 0;
    public static int S_CheesePrice = 0;
    public static int S_SnackPrice = 0;

    /// <summary>
    /// The third timer group repeats the shape again: four cook timers, and burnt timers for Bittet
    /// and Duiga only.
    /// </summary>
    public static float TimeCookBittet = 0f;
    public static float TimeCookDuiga = 0f;
    public static float TimeCookVotka = 0f;
    public static float TimeCookSoupSH = 0f;
    public static float TimeBurntBittet = 0f;
    public static float TimeBurntDuiga = 0f;

    /// <summary>
    /// The eleven prices of this group use a Name_Price pattern instead of NamePrice, so the three
    /// price groups are not named alike. Any edit covering all prices has to take in both
    /// spellings.
    /// </summary>
    public static int Bittet_Price = 0;
    public static int MangTay_Price = 0;
    public static int Bap_Price = 0;
    public static int Bittet_Sauce_Price = 0;
    public static int Duiga_Price = 0;
    public static int Khoaitay_Price = 0;
    public static int RauDG_Price = 0;
    public static int Duiga_Ketchup_Price = 0;
    public static int Votka_Price = 0;
    public static int SHSoup_Price = 0;
    public static int SHKem_Price = 0;

    #endregion variable

    #region define Ipad

    /// <summary>
    /// Every IPAD_ ToPoint array in this region has the same contents as the unprefixed array of
    /// the same name in the Computer region. Each is its own object, though, so writing an element
    /// in one set leaves the other unchanged. IPAD_CharWaitToPoint4 is IPAD_CharWaitToPoint3 with
    /// one more step, 38 to 10, which is 28 apart.
    /// </summary>
    public static int[] IPAD_CharWaitToPoint1 = new int[] { 44, 45};
    public static int[] IPAD_CharWaitToPoint2 = new int[] { 42, 41 };
    public static int[] IPAD_CharWaitToPoint3 = new int[] { 42, 41, 40, 39, 38 };
    public static int[] IPAD_CharWaitToPoint4 = new int[] { 42, 41, 40, 39, 38, 10 };
    public static int[] IPAD_CharWaitToPoint5 = new int[] { 44, 45, 17 };
    public static int[] IPAD_CharWaitToPoint6 = new int[] { 71, 99, 127, 126, 125 };
    public static int[] IPAD_CharWaitToPoint7 = new int[] { 71, 99, 127, 128, 129, 130, 131 };

    /// <summary>
    /// The collection initializer stores references, not copies: IPAD_LstCharWaitToPoint[2] is the
    /// same object as IPAD_CharWaitToPoint3. Writing IPAD_CharWaitToPoint3[0] is therefore seen
    /// through the list, but assigning a new array to the field is not. Static initializers run top
    /// to bottom, so this list has to stay below the seven arrays it names; placed above them it
    /// would capture null entries.
    /// </summary>
    public static List<int[]> IPAD_LstCharWaitToPoint = new List<int[]> {
        IPAD_CharWaitToPoint1,
        IPAD_CharWaitToPoint2,
        IPAD_CharWaitToPoint3,
        IPAD_CharWaitToPoint4,
        IPAD_CharWaitToPoint5,
        IPAD_CharWaitToPoint6,
        IPAD_CharWaitToPoint7};


    /// <summary>
    /// Every ToPoint table in this region ends its K-th path on the same entry, whatever table it
    /// comes from. For K = 1 to 7 the ends are 45, 41, 38, 10, 17, 125 and 131.
    /// IPAD_PaymentToPoint3 ends on 38 just as IPAD_CharWaitToPoint3 and IPAD_Table1ToPoint3 do. A
    /// new destination therefore has to go at the same position in all eight tables to keep them
    /// aligned.
    /// </summary>
    public static int[] IPAD_PaymentToPoint1 = new int[] {45};
    public static int[] IPAD_PaymentToPoint2 = new int[] { 44,43,42,41};
    public static int[] IPAD_PaymentToPoint3 = new int[] { 44, 43,42, 41, 40, 39, 38 };
    public static int[] IPAD_PaymentToPoint4 = new int[] {44,  43,42, 41, 40, 39, 38 ,10};
    /// <summary>
    /// A path can be a single entry; IPAD_PaymentToPoint5 is just {17}. No array in this file is
    /// empty, so code reading the first or last entry of any of them finds one.
    /// </summary>
    public static int[] IPAD_PaymentToPoint5 = new int[] { 17 };
    public static int[] IPAD_PaymentToPoint6 = new int[] { 44, 43, 71, 99,127, 126, 125 };
    public static int[] IPAD_PaymentToPoint7 = new int[] { 44, 43, 71, 99, 127, 128, 129, 130, 131 };

    /// <summary>
    /// Seven entries, one per destination, in the same order as the ends listed above, so index 4
    /// selects the path ending at 17.
    /// </summary>
    public static List<int[]> IPAD_LstPaymentToPoint = new List<int[]> {
        IPAD_PaymentToPoint1,
        IPAD_PaymentToPoint2,
        IPAD_PaymentToPoint3,
        IPAD_PaymentToPoint4,
        IPAD_PaymentToPoint5,
        IPAD_PaymentToPoint6,
        IPAD_PaymentToPoint7
    };


    /// <summary>
    /// IPAD_Food1ToPoint2 is {41} alone, while Food1ToPoint3 and 4 run the other way through 40, 39
    /// and 38, with 4 going on to 10. Paths 6 and 7 share 42, 43, 71, 99, 127 before splitting
    /// toward 125 or 131.
    /// </summary>
    public static int[] IPAD_Food1ToPoint1 = new int[] { 42, 43,44,45 };
    public static int[] IPAD_Food1ToPoint2 = new int[] {41  };
    public static int[] IPAD_Food1ToPoint3 = new int[] { 40,39, 38 };
    public static int[] IPAD_Food1ToPoint4 = new int[] { 40, 39, 38,10 };
    public static int[] IPAD_Food1ToPoint5 = new int[] { 42, 43, 44, 45, 17 };
    public static int[] IPAD_Food1ToPoint6 = new int[] { 42, 43, 71, 99, 127, 126, 125 };
    public static int[] IPAD_Food1ToPoint7 = new int[] { 42, 43, 71, 99, 127, 128, 129, 130, 131 };

    /// <summary>
    /// Built from the seven Food1 arrays in number order. Changes to array contents show up here,
    /// but reordering this list changes which destination each index reaches.
    /// </summary>
    public static List<int[]> IPAD_LstFood1ToPoint = new List<int[]> {
        IPAD_Food1ToPoint1,
        IPAD_Food1ToPoint2,
        IPAD_Food1ToPoint3,
        IPAD_Food1ToPoint4,
        IPAD_Food1ToPoint5,
        IPAD_Food1ToPoint6,
        IPAD_Food1ToPoint7

    };

    /// <summary>
    /// IPAD_Food2ToPoint5 is IPAD_Food2ToPoint1 with 17 added, a step of -28 from 45. Paths 6 and 7
    /// share 39 through 43 and then 71, 99, 127 before splitting. Paths 3 and 4 are the single
    /// entries 38 and 10.
    /// </summary>
    public static int[] IPAD_Food2ToPoint1 = new int[] { 39,40, 41, 42, 43,44,45 };
    public static int[] IPAD_Food2ToPoint2 = new int[] { 39,40, 41};
    public static int[] IPAD_Food2ToPoint3 = new int[] { 38 };
    public static int[] IPAD_Food2ToPoint4 = new int[] { 10 };
    public static int[] IPAD_Food2ToPoint5 = new int[] { 39,40, 41,42, 43, 44, 45 ,17};
    public static int[] IPAD_Food2ToPoint6 = new int[] { 39, 40, 41, 42, 43, 71, 99, 127, 126, 125 };
    public static int[] IPAD_Food2ToPoint7 = new int[] { 39, 40, 41, 42, 43, 71, 99, 127, 128, 129, 130, 131 };

    public static List<int[]> IPAD_LstFood2ToPoint = new List<int[]> {
        IPAD_Food2ToPoint1,
        IPAD_Food2ToPoint2,
        IPAD_Food2ToPoint3,
        IPAD_Food2ToPoint4,
        IPAD_Food2ToPoint5,
        IPAD_Food2ToPoint6,
        IPAD_Food2ToPoint7

    };

    /// <summary>
    /// IPAD_Food3ToPoint5 walks 11 to 17 in steps of 1. Paths 6 and 7 reuse 11 through 15, step
    /// from 15 to 43 (+28), and then join the shared 71, 99, 127 run.
    /// </summary>
    public static int[] IPAD_Food3ToPoint1 = new int[] { 38,39,40,41,42, 43,44,45 };
    public static int[] IPAD_Food3ToPoint2 = new int[] { 38, 39, 40, 41 };
    public static int[] IPAD_Food3ToPoint3 = new int[] { 38 };
    public static int[] IPAD_Food3ToPoint4 = new int[] { 10 };
    public static int[] IPAD_Food3ToPoint5 = new int[] { 11,12,13,14,15,16,17 };
    public static int[] IPAD_Food3ToPoint6 = new int[] { 11,12,13,14,15, 43, 71, 99, 127, 126, 125 };
    public static int[] IPAD_Food3ToPoint7 = new int[] { 11, 12, 13, 14, 15, 43, 71, 99, 127, 128, 129, 130, 131 };

    public static List<int[]> IPAD_LstFood3ToPoint = new List<int[]> {
        IPAD_Food3ToPoint1,
        IPAD_Food3ToPoint2,
        IPAD_Food3ToPoint3,
        IPAD_Food3ToPoint4,
        IPAD_Food3ToPoint5,
        IPAD_Food3ToPoint6,
        IPAD_Food3ToPoint7

    };

    /// <summary>
    /// IPAD_Food4ToPoint1 and 5 are the single entries 45 and 17. Paths 4, 6 and 7 start 16, 15,
    /// and paths 2 and 3 walk down from 45 by ones, with 3 continuing 2 as far as 38.
    /// </summary>
    public static int[] IPAD_Food4ToPoint1 = new int[] { 45 };
    public static int[] IPAD_Food4ToPoint2 = new int[] { 45, 44, 43, 42, 41};
    public static int[] IPAD_Food4ToPoint3 = new int[] { 45,44, 43,42, 41,40,39, 38 };
    public static int[] IPAD_Food4ToPoint4 = new int[] { 16, 15, 14, 13, 12, 11, 10 };
    public static int[] IPAD_Food4ToPoint5 = new int[] { 17 };
    public static int[] IPAD_Food4ToPoint6 = new int[] { 16,15, 43, 71, 99, 127, 126, 125  };
    public static int[] IPAD_Food4ToPoint7 = new int[] { 16, 15, 43, 71, 99, 127, 128, 129, 130, 131 };

    public static List<int[]> IPAD_LstFood4ToPoint = new List<int[]> {
        IPAD_Food4ToPoint1,
        IPAD_Food4ToPoint2,
        IPAD_Food4ToPoint3,
        IPAD_Food4ToPoint4,
        IPAD_Food4ToPoint5,
        IPAD_Food4ToPoint6,
        IPAD_Food4ToPoint7

    };


    /// <summary>
    /// Paths 1 to 5 share the opening 126, 127, 99, 71, 43. After it, paths 1 to 3 turn toward 45
    /// or down to 38, and paths 4 and 5 pass through 15. Path 6 is the single entry 125, and path 7
    /// runs 126 to 131 by ones, so paths 6 and 7 never reach 43.
    /// </summary>
    public static int[] IPAD_Table1ToPoint1 = new int[] { 126, 127, 99, 71, 43, 44, 45 };
    public static int[] IPAD_Table1ToPoint2 = new int[] { 126, 127, 99, 71, 43, 42,41 };
    public static int[] IPAD_Table1ToPoint3 = new int[] { 126, 127, 99, 71, 43, 42 ,41 ,40, 39, 38 };
    public static int[] IPAD_Table1ToPoint4 = new int[] { 126, 127, 99, 71, 43, 15, 14, 13, 12, 11, 10 };
    public static int[] IPAD_Table1ToPoint5 = new int[] { 126, 127, 99, 71, 43, 15, 16, 17 };
    public static int[] IPAD_Table1ToPoint6 = new int[] { 125 };
    public static int[] IPAD_Table1ToPoint7 = new int[] { 126, 127,128, 129, 130,131 };

    public static List<int[]> IPAD_LstTable1ToPoint = new List<int[]> {
        IPAD_Table1ToPoint1,
        IPAD_Table1ToPoint2,
        IPAD_Table1ToPoint3,
        IPAD_Table1ToPoint4,
        IPAD_Table1ToPoint5,
        IPAD_Table1ToPoint6,
        IPAD_Table1ToPoint7

    };

    /// <summary>
    /// Same layout as the Table1 paths but starting from 130. Paths 1 to 5 share 130, 129, 128,
    /// 127, 99, 71, 43, path 6 runs along to 125, and path 7 is the single entry 131.
    /// </summary>
    public static int[] IPAD_Table2ToPoint1 = new int[] { 130, 129, 128, 127, 99, 71, 43, 44, 45 };
    public static int[] IPAD_Table2ToPoint2 = new int[] { 130, 129, 128, 127, 99, 71, 43, 42, 41};
    public static int[] IPAD_Table2ToPoint3 = new int[] { 130, 129, 128, 127, 99, 71, 43, 42, 41 ,40, 39, 38 };
    public static int[] IPAD_Table2ToPoint4 = new int[] { 130, 129, 128, 127, 99, 71, 43, 15, 14, 13, 12, 11, 10 };
    public static int[] IPAD_Table2ToPoint5 = new int[] { 130, 129, 128, 127, 99, 71, 43, 15, 16, 17 };
    public static int[] IPAD_Table2ToPoint6 = new int[] { 130, 129, 128, 127, 126, 125 };
    public static int[] IPAD_Table2ToPoint7 = new int[] { 131 };

    public static List<int[]> IPAD_LstTable2ToPoint = new List<int[]> {
        IPAD_Table2ToPoint1,
        IPAD_Table2ToPoint2,
        IPAD_Table2ToPoint3,
        IPAD_Table2ToPoint4,
        IPAD_Table2ToPoint5,
        IPAD_Table2ToPoint6,
        IPAD_Table2ToPoint7

    };

    /// <summary>
    /// IPAD_PointPayment1 to 3 are shrinking prefixes of 72, 73, 74, and IPAD_PointPayment4 is
    /// {71}. Their last entries, 74, 73, 72 and 71, are what the sweep, exit and TakeAPayment
    /// tables below line up against.
    /// </summary>
    public static int[] IPAD_PointPayment1 = new int[] { 72, 73, 74 };
    public static int[] IPAD_PointPayment2 = new int[] { 72, 73 };
    public static int[] IPAD_PointPayment3 = new int[] { 72 };
    public static int[] IPAD_PointPayment4 = new int[] { 71 };

    public static List<int[]> IPAD_LstPointPayment = new List<int[]> {
        IPAD_PointPayment1,
        IPAD_PointPayment2,
        IPAD_PointPayment3,
        IPAD_PointPayment4

    };


    /// <summary>
    /// The first three sweep paths are the last entries of IPAD_PointPayment1 to 3 (74, 73, 72).
    /// The other three are runs over the same indices: {73, 74}, {72, 73, 74} and {72, 73}. This
    /// list has six entries against four in IPAD_LstPointPayment, so one index can address both
    /// tables only from 0 to 3.
    /// </summary>
    public static int[] IPAD_PointPaymentSweep1 = new int[] { 74 };
    public static int[] IPAD_PointPaymentSweep2 = new int[] { 73 };
    public static int[] IPAD_PointPaymentSweep3 = new int[] { 72 };
    public static int[] IPAD_PointPaymentSweep4 = new int[] { 73,74 };
    public static int[] IPAD_PointPaymentSweep5 = new int[] { 72, 73,74 };
    public static int[] IPAD_PointPaymentSweep6 = new int[] { 72, 73  };

    public static List<int[]> IPAD_LstPointPaymentSweep = new List<int[]> {
        IPAD_PointPaymentSweep1,
        IPAD_PointPaymentSweep2,
        IPAD_PointPaymentSweep3,
        IPAD_PointPaymentSweep4,
        IPAD_PointPaymentSweep5,
        IPAD_PointPaymentSweep6

    };
    /// <summary>
    /// IPAD_PaymentToExit1 to 4 each start one step past the end of the matching IPAD_PointPayment
    /// entry: 74 to 75, 73 to 74, 72 to 73, 71 to 72. Paths 1 to 3 end at 80, each starting one
    /// index earlier than the one before. None of these arrays has its own list; they are reached
    /// through indices 10 to 14 of IPAD_LstTypeCusTakeExit.
    /// </summary>
    public static int[] IPAD_PaymentToExit1 = new int[] { 75, 76,77,78,79,80 };
    public static int[] IPAD_PaymentToExit2 = new int[] { 74,75, 76, 77, 78, 79, 80 };
    public static int[] IPAD_PaymentToExit3 = new int[] { 73, 74, 75, 76, 77, 78, 79, 80 };
    public static int[] IPAD_PaymentToExit4 = new int[] { 72, 73,74, 75, 76, 77, 78, 79, 82 };
    public static int[] IPAD_PaymentToExit5 = new int[] { 72, 73,74, 75, 76, 77, 78, 79, 82 };


    /// <summary>
    /// The IPAD_TypeCus3 to 6 paths all end at 71, the single entry of IPAD_PointPayment4, while
    /// types 1, 2 and 7 to 10 end at 46. Types 1, 2 and 7 to 10 also match their unprefixed
    /// Computer-region counterparts entry for entry.
    /// </summary>
    public static int[] IPAD_TypeCus1TakeAPayment1 = new int[] { 40, 41, 42, 43, 44, 45, 46 };
    public static int[] IPAD_TypeCus2TakeAPayment1 = new int[] { 41, 42, 43, 44, 45, 46 };
    public static int[] IPAD_TypeCus3TakeAPayment1 = new int[] { 124, 125, 126, 127, 99, 71 , };
    public static int[] IPAD_TypeCus4TakeAPayment1 = new int[] { 127, 99, 71};
    public static int[] IPAD_TypeCus5TakeAPayment1 = new int[] { 156, 155, 127, 99, 71};
    public static int[] IPAD_TypeCus6TakeAPayment1 = new int[] { 158, 157, 156, 155, 99, 71};
    public static int[] IPAD_TypeCus7TakeAPayment1 = new int[] { 80, 81, 82, 64, 46 };
    public static int[] IPAD_TypeCus8TakeAPayment1 = new int[] { 82, 64, 46 };
    public static int[] IPAD_TypeCus9TakeAPayment1 = new int[] { 84, 82, 64, 46 };
    public static int[] IPAD_TypeCus10TakeAPayment1 = new int[] { 86, 85, 84, 83, 82, 64, 46 };


    /// <summary>
    /// Ten entries in type order, so the number in each name is one above its index. Index 0 holds
    /// IPAD_TypeCus1TakeAPayment1 and index 9 holds IPAD_TypeCus10TakeAPayment1.
    /// </summary>
    public static List<int[]> IPAD_LstTypeCusTakePayment1 = new List<int[]> {
        IPAD_TypeCus1TakeAPayment1,
        IPAD_TypeCus2TakeAPayment1,
        IPAD_TypeCus3TakeAPayment1,
        IPAD_TypeCus4TakeAPayment1,
        IPAD_TypeCus5TakeAPayment1,
        IPAD_TypeCus6TakeAPayment1,
        IPAD_TypeCus7TakeAPayment1,
        IPAD_TypeCus8TakeAPayment1,
        IPAD_TypeCus9TakeAPayment1,
        IPAD_TypeCus10TakeAPayment1
    };

    /// <summary>
    /// Several exits start where other tables end or begin. IPAD_TypeCusTakeAExit1 and 2 start at
    /// 65 and 67, one past the ends 64 and 66 of the TakeABar paths. IPAD_TypeCusTakeAExit11 to 13
    /// start at 122, 121 and 120, where the type 0 to 2 bar and chair paths begin. Most of these
    /// exits end at 80 or 53.
    /// </summary>
    public static int[] IPAD_TypeCusTakeAExit1 = new int[] { 65, 66, 67, 68, 69, 70, 71, 72, 73, 74, 75, 76, 77, 78, 79, 80 };
    public static int[] IPAD_TypeCusTakeAExit2 = new int[] { 67, 68,69, 70, 71, 72, 73, 74, 75, 76, 77, 78, 79, 80 };
    public static int[] IPAD_TypeCusTakeAExit3 = new int[] { 124, 96,68,69,70, 71,72, 73, 74, 75, 76, 77, 78, 79, 80 };
    public static int[] IPAD_TypeCusTakeAExit4 = new int[] { 127,99,71, 72, 73, 74, 75, 76, 77, 78, 79, 80 };
    public static int[] IPAD_TypeCusTakeAExit5 = new int[] { 129,101,73, 74, 75, 76, 77, 78, 79, 80 };
    public static int[] IPAD_TypeCusTakeAExit6 = new int[] { 131,103, 75, 76, 77, 78, 79, 80  };
    /// <summary>
    /// IPAD_TypeCusTakeAExit7 to 10 are IPAD_TypeCus7 to 10TakeAPayment1 with 47 through 53
    /// appended. A change to either the payment path or the shared tail has to be mirrored in the
    /// other.
    /// </summary>
    public static int[] IPAD_TypeCusTakeAExit7 = new int[] { 80,81,82,64,46,47, 48, 49, 50, 51, 52, 53 };
    public static int[] IPAD_TypeCusTakeAExit8 = new int[] { 82,64,46,47, 48, 49, 50, 51, 52, 53 };
    public static int[] IPAD_TypeCusTakeAExit9 = new int[] { 84,82,64,46,47, 48, 49, 50, 51, 52, 53 };
    public static int[] IPAD_TypeCusTakeAExit10 = new int[] { 86,85, 84,83,82,64,46,47, 48, 49, 50, 51, 52, 53 };
    public static int[] IPAD_TypeCusTakeAExit11 = new int[] { 122,123,124,96,68,69,70, 71,72, 73, 74, 75, 76, 77, 78, 79, 80 };
    public static int[] IPAD_TypeCusTakeAExit12 = new int[] { 121,122,123,124,96,68,69,70, 71,72, 73, 74, 75, 76, 77, 78, 79, 80 };
    public static int[] IPAD_TypeCusTakeAExit13 = new int[] { 120,121,122,123,124,96,68,69,70, 71,72, 73, 74, 75, 76, 77, 78, 79, 80 };
    public static int[] IPAD_TypeCusTakeAExit14 = new int[] { 74,56,57, 58,59,41,42, 43, 44, 45, 46, 47, 48, 49, 50, 51, 52, 53 };
    public static int[] IPAD_TypeCusTakeAExit15 = new int[] { 176,204,203,202 };

    /// <summary>
    /// The order is not by name alone. Indices 0 to 9 hold TakeAExit1 to 10, indices 10 to 14 hold
    /// IPAD_PaymentToExit1 to 5, and indices 15 to 19 hold TakeAExit11 to 15.
    /// IPAD_TypeCusTakeAExit11 therefore sits at index 15, not 10, and inserting an array in the
    /// middle shifts every later index.
    /// </summary>
    public static List<int[]> IPAD_LstTypeCusTakeExit = new List<int[]> {
        IPAD_TypeCusTakeAExit1,
        IPAD_TypeCusTakeAExit2,
        IPAD_TypeCusTakeAExit3,
        IPAD_TypeCusTakeAExit4,
        IPAD_TypeCusTakeAExit5,
        IPAD_TypeCusTakeAExit6,
        IPAD_TypeCusTakeAExit7,
        IPAD_TypeCusTakeAExit8,
        IPAD_TypeCusTakeAExit9,
        IPAD_TypeCusTakeAExit10,
        IPAD_PaymentToExit1,
        IPAD_PaymentToExit2,
        IPAD_PaymentToExit3,
        IPAD_PaymentToExit4,
        IPAD_PaymentToExit5,
        IPAD_TypeCusTakeAExit11,
        IPAD_TypeCusTakeAExit12,
        IPAD_TypeCusTakeAExit13,
        IPAD_TypeCusTakeAExit14,
        IPAD_TypeCusTakeAExit15

    };

    /// <summary>
    /// Each customer type has two bar paths that share their opening entries. For types 0, 1 and 2
    /// the first ends at 64 and the second at 66. They begin at 122, 121 and 120, the same entries
    /// the chair paths of those types begin with.
    /// </summary>
    public static int[] IPAD_TypeCus0TakeABar1 = new int[] { 122,94,93, 92 ,64};
    public static int[] IPAD_TypeCus0TakeABar2 = new int[] { 122,94, 66};

    /// <summary>
    /// Two entries per type, so the valid indices are 0 and 1. The three per-type lists are
    /// separate objects, not one list indexed by type.
    /// </summary>
    public static List<int[]> IPAD_LstTypeCus0TakeABar = new List<int[]> {
        IPAD_TypeCus0TakeABar1,
        IPAD_TypeCus0TakeABar2
    };

    public static int[] IPAD_TypeCus1TakeABar1 = new int[] { 121,93, 92,64 };
    public static int[] IPAD_TypeCus1TakeABar2 = new int[] { 121,93,94,66 };

    public static List<int[]> IPAD_LstTypeCus1TakeABar = new List<int[]> {
        IPAD_TypeCus1TakeABar1,
        IPAD_TypeCus1TakeABar2
    };
    public static int[] IPAD_TypeCus2TakeABar1 = new int[] { 120,92, 64 };
    public static int[] IPAD_TypeCus2TakeABar2 = new int[] { 120,92,93,94, 66 };

    public static List<int[]> IPAD_LstTypeCus2TakeABar = new List<int[]> {
        IPAD_TypeCus2TakeABar1,
        IPAD_TypeCus2TakeABar2
    };

    /// <summary>
    /// Type 0 chair paths end at 152, 155, 157 and 159, each one longer than the last as it climbs
    /// from 122. Each type 1 chair path is the type 0 path with 121 put in front, and each type 2
    /// path puts 120 in front of the type 1 path. An edit to a shared stretch must therefore be
    /// made in all three.
    /// </summary>
    public static int[] IPAD_TypeCus0TakeAChair1 = new int[] { 122, 123, 124, 152 };
    public static int[] IPAD_TypeCus0TakeAChair2 = new int[] { 122, 123, 124,125, 126, 127, 155 };
    public static int[] IPAD_TypeCus0TakeAChair3 = new int[] { 122, 123, 124, 125, 126, 127, 128, 129, 157 };
    public static int[] IPAD_TypeCus0TakeAChair4 = new int[] { 122, 123, 124, 125, 126, 127, 128, 129, 130, 131, 159 };

    public static List<int[]> IPAD_LstTypeCus0TakeAChair = new List<int[]> {
          IPAD_TypeCus0TakeAChair1,
          IPAD_TypeCus0TakeAChair2,
          IPAD_TypeCus0TakeAChair3,
          IPAD_TypeCus0TakeAChair4
    };

    public static int[] IPAD_TypeCus1TakeAChair1 = new int[] { 121, 122, 123, 124, 152 };
    public static int[] IPAD_TypeCus1TakeAChair2 = new int[] { 121, 122, 123, 124,125, 126, 127, 155 };
    public static int[] IPAD_TypeCus1TakeAChair3 = new int[] { 121, 122, 123, 124, 125, 126, 127, 128, 129, 157};
    public static int[] IPAD_TypeCus1TakeAChair4 = new int[] { 121, 122, 123, 124, 125, 126, 127, 128, 129, 130, 131, 159 };

    public static List<int[]> IPAD_LstTypeCus1TakeAChair = new List<int[]> {
          IPAD_TypeCus1TakeAChair1,
          IPAD_TypeCus1TakeAChair2,
          IPAD_TypeCus1TakeAChair3,
          IPAD_TypeCus1TakeAChair4
    };
    public static int[] IPAD_TypeCus2TakeAChair1 = new int[] { 120, 121, 122, 123, 124, 152 };
    public static int[] IPAD_TypeCus2TakeAChair2 = new int[] { 120, 121, 122, 123, 124,125, 126, 127, 155 };
    public static int[] IPAD_TypeCus2TakeAChair3 = new int[] { 120, 121, 122, 123, 124, 125, 126, 127, 128, 129, 157 };
    public static int[] IPAD_TypeCus2TakeAChair4 = new int[] { 120, 121, 122, 123, 124, 125, 126, 127, 128, 129, 130, 131, 159 };

    public static List<int[]> IPAD_LstTypeCus2TakeAChair = new List<int[]> {
          IPAD_TypeCus2TakeAChair1,
          IPAD_TypeCus2TakeAChair2,
          IPAD_TypeCus2TakeAChair3,
          IPAD_TypeCus2TakeAChair4
    };

    /// <summary>
    /// Type 3 chair paths share 56, 57, 58, 59, 41, 42, 43. Each later path adds two more entries
    /// before its final one, which rises 61, 63, 65, 67. The contents match the unprefixed
    /// TypeCus3TakeAChair arrays.
    /// </summary>
    public static int[] IPAD_TypeCus3TakeAChair1 = new int[] { 56, 57, 58,59, 41, 42, 43, 61 };
    public static int[] IPAD_TypeCus3TakeAChair2 = new int[] { 56, 57, 58,59, 41,42, 43,44,45, 63};
    public static int[] IPAD_TypeCus3TakeAChair3 = new int[] { 56, 57, 58,59, 41,42, 43,44,45, 46,47,65};
    public static int[] IPAD_TypeCus3TakeAChair4 = new int[] { 56, 57, 58,59, 41,42, 43,44,45, 46,47,48,49,67};

    public static List<int[]> IPAD_LstTypeCus3TakeAChair = new List<int[]> {
          IPAD_TypeCus3TakeAChair1,
          IPAD_TypeCus3TakeAChair2,
          IPAD_TypeCus3TakeAChair3,
          IPAD_TypeCus3TakeAChair4
    };

    /// <summary>
    /// The last entries of the three wait paths, 150, 149 and 148, are exactly
    /// IPAD_PositionSweepForward1 to 3. IPAD_PositionWait4 ends at 177, one step of 28 from 149,
    /// where waits 1 and 2 begin.
    /// </summary>
    public static int[] IPAD_PositionWait1 = new int[] { 149, 150};
    public static int[] IPAD_PositionWait2 = new int[] { 149};
    public static int[] IPAD_PositionWait3 = new int[] { 176, 148 };
    /// <summary>
    /// Despite its name, this array goes into IPAD_LstPositionStart, not into IPAD_LstPositionWait,
    /// which holds three entries. It runs from 222 down to 205 by ones and then to 177.
    /// </summary>
    public static int[] IPAD_PositionWait4 = new int[] { 222, 221, 220, 219, 218, 217, 216, 215, 214, 213, 212 ,211 ,210 ,209 ,208 ,207, 206, 205, 177};

    public static List<int[]> IPAD_LstPositionWait = new List<int[]>
    {
        IPAD_PositionWait1,
        IPAD_PositionWait2,
        IPAD_PositionWait3
    };
    /// <summary>
    /// A one-entry list: index 0 is the only valid index, and it returns IPAD_PositionWait4.
    /// </summary>
    public static List<int[]> IPAD_LstPositionStart = new List<int[]>
    {
          IPAD_PositionWait4
    };

    /// <summary>
    /// Single-entry paths, each holding the last entry of the matching wait path, so index K of
    /// this list and of IPAD_LstPositionWait name the same final entry.
    /// </summary>
    public static int[] IPAD_PositionSweepForward1 = new int[] { 150 };
    public static int[] IPAD_PositionSweepForward2 = new int[] { 149 };
    public static int[] IPAD_PositionSweepForward3 = new int[] { 148 };

    public static List<int[]> IPAD_LstPositionSweepForward = new List<int[]>
    {
        IPAD_PositionSweepForward1,
        IPAD_PositionSweepForward2,
        IPAD_PositionSweepForward3
    };

    #endregion define Ipad

    #region define Computer

    /// <summary>
    /// CharToWait has no IPAD_ counterpart. It walks from 52 down to 46 in steps of 1, and
    /// LstCharToWait wraps it as its only entry, at index 0.
    /// </summary>
    public static int[] CharToWait = new int[] { 52, 51, 50, 49, 48, 47, 46 };

    public static List<int[]> LstCharToWait = new List<int[]> {
        CharToWait
    };

    /// <summary>
    /// The same eight ToPoint tables as the IPAD_ region, with identical contents, and the same
    /// rule holds. For K = 1 to 7, every table's K-th path ends at 45, 41, 38, 10, 17, 125 or 131
    /// in that order.
    /// </summary>
    public static int[] CharWaitToPoint1 = new int[] { 44, 45};
    public static int[] CharWaitToPoint2 = new int[] { 42, 41 };
    public static int[] CharWaitToPoint3 = new int[] { 42, 41, 40, 39, 38 };
    public static int[] CharWaitToPoint4 = new int[] { 42, 41, 40, 39, 38, 10 };
    public static int[] CharWaitToPoint5 = new int[] { 44, 45, 17 };
    public static int[] CharWaitToPoint6 = new int[] { 71, 99, 127, 126, 125 };
    public static int[] CharWaitToPoint7 = new int[] { 71, 99, 127, 128, 129, 130, 131 };

    /// <summary>
    /// Seven references in order. Like every list here, it must follow its arrays in the file
    /// because static initializers run in textual order.
    /// </summary>
    public static List<int[]> LstCharWaitToPoint = new List<int[]> {
        CharWaitToPoint1,
        CharWaitToPoint2,
        CharWaitToPoint3,
        CharWaitToPoint4,
        CharWaitToPoint5,
        CharWaitToPoint6,
        CharWaitToPoint7};

    /// <summary>
    /// Payment paths 2 to 4 are growing prefixes of 44 down to 38, with path 4 adding 10, and path
    /// 1 is {45}. Paths 6 and 7 share 44, 43, 71, 99, 127 before splitting.
    /// </summary>
    public static int[] PaymentToPoint1 = new int[] {45};
    public static int[] PaymentToPoint2 = new int[] { 44,43,42,41};
    public static int[] PaymentToPoint3 = new int[] { 44, 43,42, 41, 40, 39, 38 };
    public static int[] PaymentToPoint4 = new int[] {44,  43,42, 41, 40, 39, 38 ,10};
    public static int[] PaymentToPoint5 = new int[] { 17 };
    public static int[] PaymentToPoint6 = new int[] { 44, 43, 71, 99,127, 126, 125 };
    public static int[] PaymentToPoint7 = new int[] { 44, 43, 71, 99, 127, 128, 129, 130, 131 };

    public static List<int[]> LstPaymentToPoint = new List<int[]> {
        PaymentToPoint1,
        PaymentToPoint2,
        PaymentToPoint3,
        PaymentToPoint4,
        PaymentToPoint5,
        PaymentToPoint6,
        PaymentToPoint7
    };

    /// <summary>
    /// Contents match IPAD_Food1ToPoint1 to 7. The Food1 paths 6 and 7 differ only after 127, one
    /// going down to 125 and the other up to 131.
    /// </summary>
    public static int[] Food1ToPoint1 = new int[] { 42, 43,44,45 };
    public static int[] Food1ToPoint2 = new int[] {41  };
    public static int[] Food1ToPoint3 = new int[] { 40,39, 38 };
    public static int[] Food1ToPoint4 = new int[] { 40, 39, 38,10 };
    public static int[] Food1ToPoint5 = new int[] { 42, 43, 44, 45, 17 };
    public static int[] Food1ToPoint6 = new int[] { 42, 43, 71, 99, 127, 126, 125 };
    public static int[] Food1ToPoint7 = new int[] { 42, 43, 71, 99, 127, 128, 129, 130, 131 };

    public static List<int[]> LstFood1ToPoint = new List<int[]> {
        Food1ToPoint1,
        Food1ToPoint2,
        Food1ToPoint3,
        Food1ToPoint4,
        Food1ToPoint5,
        Food1ToPoint6,
        Food1ToPoint7
    };

    /// <summary>
    /// Food2 paths 1 and 5 differ only by the final 17, and path 2 is the first three entries of
    /// path 1.
    /// </summary>
    public static int[] Food2ToPoint1 = new int[] { 39,40, 41, 42, 43,44,45 };
    public static int[] Food2ToPoint2 = new int[] { 39,40, 41};
    public static int[] Food2ToPoint3 = new int[] { 38 };
    public static int[] Food2ToPoint4 = new int[] { 10 };
    public static int[] Food2ToPoint5 = new int[] { 39,40, 41,42, 43, 44, 45 ,17};
    public static int[] Food2ToPoint6 = new int[] { 39, 40, 41, 42, 43, 71, 99, 127, 126, 125 };
    public static int[] Food2ToPoint7 = new int[] { 39, 40, 41, 42, 43, 71, 99, 127, 128, 129, 130, 131 };

    public static List<int[]> LstFood2ToPoint = new List<int[]> {
        Food2ToPoint1,
        Food2ToPoint2,
        Food2ToPoint3,
        Food2ToPoint4,
        Food2ToPoint5,
        Food2ToPoint6,
        Food2ToPoint7
    };

    /// <summary>
    /// Food3 paths 3 and 4 are the single entries 38 and 10; paths 5 to 7 share 11 through 15.
    /// </summary>
    public static int[] Food3ToPoint1 = new int[] { 38,39,40,41,42, 43,44,45 };
    public static int[] Food3ToPoint2 = new int[] { 38, 39, 40, 41 };
    public static int[] Food3ToPoint3 = new int[] { 38 };
    public static int[] Food3ToPoint4 = new int[] { 10 };
    public static int[] Food3ToPoint5 = new int[] { 11,12,13,14,15,16,17 };
    public static int[] Food3ToPoint6 = new int[] { 11,12,13,14,15, 43, 71, 99, 127, 126, 125 };
    public static int[] Food3ToPoint7 = new int[] { 11, 12, 13, 14, 15, 43, 71, 99, 127, 128, 129, 130, 131 };

    public static List<int[]> LstFood3ToPoint = new List<int[]> {
        Food3ToPoint1,
        Food3ToPoint2,
        Food3ToPoint3,
        Food3ToPoint4,
        Food3ToPoint5,
        Food3ToPoint6,
        Food3ToPoint7
    };

    /// <summary>
    /// Food4 path 3 continues path 2 from 41 down to 38, and path 4 runs from 16 down to 10 by
    /// ones.
    /// </summary>
    public static int[] Food4ToPoint1 = new int[] { 45 };
    public static int[] Food4ToPoint2 = new int[] { 45, 44, 43, 42, 41};
    public static int[] Food4ToPoint3 = new int[] { 45,44, 43,42, 41,40,39, 38 };
    public static int[] Food4ToPoint4 = new int[] { 16, 15, 14, 13, 12, 11, 10 };
    public static int[] Food4ToPoint5 = new int[] { 17 };
    public static int[] Food4ToPoint6 = new int[] { 16,15, 43, 71, 99, 127, 126, 125  };
    public static int[] Food4ToPoint7 = new int[] { 16, 15, 43, 71, 99, 127, 128, 129, 130, 131 };

    public static List<int[]> LstFood4ToPoint = new List<int[]>
    {
        Food4ToPoint1,
        Food4ToPoint2,
        Food4ToPoint3,
        Food4ToPoint4,
        Food4ToPoint5,
        Food4ToPoint6,
        Food4ToPoint7
    };

    /// <summary>
    /// Table1 path 6 is the single entry 125, and the rest start at 126. Path 7 runs straight along
    /// 126 to 131 without passing 43.
    /// </summary>
    public static int[] Table1ToPoint1 = new int[] { 126, 127, 99, 71, 43, 44, 45 };
    public static int[] Table1ToPoint2 = new int[] { 126, 127, 99, 71, 43, 42,41 };
    public static int[] Table1ToPoint3 = new int[] { 126, 127, 99, 71, 43, 42 ,41 ,40, 39, 38 };
    public static int[] Table1ToPoint4 = new int[] { 126, 127, 99, 71, 43, 15, 14, 13, 12, 11, 10 };
    public static int[] Table1ToPoint5 = new int[] { 126, 127, 99, 71, 43, 15, 16, 17 };
    public static int[] Table1ToPoint6 = new int[] { 125 };
    public static int[] Table1ToPoint7 = new int[] { 126, 127,128, 129, 130,131 };

    public static List<int[]> LstTable1ToPoint = new List<int[]> {
        Table1ToPoint1,
        Table1ToPoint2,
        Table1ToPoint3,
        Table1ToPoint4,
        Table1ToPoint5,
        Table1ToPoint6,
        Table1ToPoint7
    };

    /// <summary>
    /// This initializer is split across two source lines. The closing brace below ends the same
    /// array, so it still has nine entries.
    /// </summary>
    public static int[] Table2ToPoint1 = new int[] { 130, 129, 128, 127, 99, 71, 43, 44, 45 
    };
    public static int[] Table2ToPoint2 = new int[] { 130, 129, 128, 127, 99, 71, 43, 42, 41};
    public static int[] Table2ToPoint3 = new int[] { 130, 129, 128, 127, 99, 71, 43, 42, 41 ,40, 39, 38 };
    public static int[] Table2ToPoint4 = new int[] { 130, 129, 128, 127, 99, 71, 43, 15, 14, 13, 12, 11, 10 };
    public static int[] Table2ToPoint5 = new int[] { 130, 129, 128, 127, 99, 71, 43, 15, 16, 17 };
    public static int[] Table2ToPoint6 = new int[] { 130, 129, 128, 127, 126, 125 };
    public static int[] Table2ToPoint7 = new int[] { 131 };

    public static List<int[]> LstTable2ToPoint = new List<int[]> {
        Table2ToPoint1,
        Table2ToPoint2,
        Table2ToPoint3,
        Table2ToPoint4,
        Table2ToPoint5,
        Table2ToPoint6,
        Table2ToPoint7
    };


    /// <summary>
    /// The Computer region has five payment points. Entries 1 to 4 are shrinking prefixes of 101,
    /// 102, 103, 104 and entry 5 is {100}, so their ends run 104, 103, 102, 101 and 100.
    /// </summary>
    public static int[] PointPayment1 = new int[] { 101, 102, 103, 104 };
    public static int[] PointPayment2 = new int[] { 101, 102, 103 };
    public static int[] PointPayment3 = new int[] { 101, 102 };
    public static int[] PointPayment4 = new int[] { 101 };
    public static int[] PointPayment5 = new int[] { 100 };

    public static List<int[]> LstPointPayment = new List<int[]> {
        PointPayment1,
        PointPayment2,
        PointPayment3,
        PointPayment4,
        PointPayment5
    };

    /// <summary>
    /// Seven sweep paths. The first four are the last entries of PointPayment1 to 4 (104, 103, 102,
    /// 101), and the last three are the runs {103, 104}, {102, 103, 104} and {102, 103}.
    /// </summary>
    public static int[] PointPaymentSweep1 = new int[] { 104 };
    public static int[] PointPaymentSweep2 = new int[] { 103 };
    public static int[] PointPaymentSweep3 = new int[] { 102 };
    public static int[] PointPaymentSweep4 = new int[] { 101 };
    public static int[] PointPaymentSweep5 = new int[] { 103, 104 };
    public static int[] PointPaymentSweep6 = new int[] { 102, 103, 104 };
    public static int[] PointPaymentSweep7 = new int[] { 102, 103 };


    /// <summary>
    /// The trailing comma after PointPaymentSweep7 is legal C# and adds no entry, so the list has
    /// seven.
    /// </summary>
    public static List<int[]> LstPointPaymentSweep = new List<int[]> {
             PointPaymentSweep1,
             PointPaymentSweep2,
             PointPaymentSweep3,
             PointPaymentSweep4,
             PointPaymentSweep5,
             PointPaymentSweep6,
             PointPaymentSweep7,
    };

    /// <summary>
    /// Each PaymentToExit path starts one step past the last entry of the matching PointPayment
    /// path: 104 to 105, 103 to 104, 102 to 103, 101 to 102, 100 to 101. All five end at 111, each
    /// one entry longer than the one before.
    /// </summary>
    public static int[] PaymentToExit1 = new int[] { 105, 106,107,108,109,110,111 };
    public static int[] PaymentToExit2 = new int[] { 104,105, 106, 107, 108, 109, 110, 111 };
    public static int[] PaymentToExit3 = new int[] { 103, 104, 105, 106, 107, 108, 109, 110, 111 };
    public static int[] PaymentToExit4 = new int[] { 102, 103, 104, 105, 106, 107, 108, 109, 110, 111 };
    public static int[] PaymentToExit5 = new int[] { 101, 102, 103, 104, 105, 106, 107, 108, 109, 110, 111 };

    /// <summary>
    /// Types 3 to 6 end at 100, the single entry of PointPayment5. Types 1, 2 and 7 to 10 end at 46
    /// and have the same contents as their IPAD_ counterparts.
    /// </summary>
    public static int[] TypeCus1TakeAPayment1 = new int[] { 40, 41, 42, 43, 44, 45, 46 };
    public static int[] TypeCus2TakeAPayment1 = new int[] { 41, 42, 43, 44, 45, 46 };
    public static int[] TypeCus3TakeAPayment1 = new int[] { 152, 153, 154, 155, 127, 99, 100 , };
    public static int[] TypeCus4TakeAPayment1 = new int[] { 127, 99, 100 };
    public static int[] TypeCus5TakeAPayment1 = new int[] { 156, 155, 127, 99, 100 };
    public static int[] TypeCus6TakeAPayment1 = new int[] { 159, 158, 157, 156, 155, 99, 100 };
    public static int[] TypeCus7TakeAPayment1 = new int[] { 80, 81, 82, 64, 46 };
    public static int[] TypeCus8TakeAPayment1 = new int[] { 82, 64, 46 };
    public static int[] TypeCus9TakeAPayment1 = new int[] { 84, 82, 64, 46 };
    public static int[] TypeCus10TakeAPayment1 = new int[] { 86, 85, 84, 83, 82, 64, 46 };


    /// <summary>
    /// Ten entries, with index t - 1 holding the TypeCus t path, from TypeCus1 at 0 to TypeCus10 at
    /// 9.
    /// </summary>
    public static List<int[]> LstTypeCusTakePayment1 = new List<int[]> {
        TypeCus1TakeAPayment1,
        TypeCus2TakeAPayment1,
        TypeCus3TakeAPayment1,
        TypeCus4TakeAPayment1,
        TypeCus5TakeAPayment1,
        TypeCus6TakeAPayment1,
        TypeCus7TakeAPayment1,
        TypeCus8TakeAPayment1,
        TypeCus9TakeAPayment1,
        TypeCus10TakeAPayment1
    };

    /// <summary>
    /// Every entry of LstTypeCusTakeExit ends at 111, 202 or 53. TypeCusTakeAExit1 and 2 start at
    /// 93 and 95, one past the ends 92 and 94 of the bar paths. TypeCusTakeAExit11 to 13 start at
    /// 120, 146 and 120, the first entries of the type 0 to 2 chair paths.
    /// </summary>
    public static int[] TypeCusTakeAExit1 = new int[] { 93, 94, 95, 96, 97, 98, 99, 100, 101, 102, 103, 104, 105, 106, 107, 108, 109, 110, 111 };
    public static int[] TypeCusTakeAExit2 = new int[] { 95, 96,97, 98, 99, 100, 101, 102, 103, 104, 105, 106, 107, 108, 109, 110, 111 };
    public static int[] TypeCusTakeAExit3 = new int[] { 150,178,177,176,204,203,202};
    public static int[] TypeCusTakeAExit4 = new int[] { 154,153,152,151,150,178,177,176 , 204, 203, 202 };
    public static int[] TypeCusTakeAExit5 = new int[] { 156, 155,154,153,152,151,150,178,177, 176, 204, 203, 202 };
    public static int[] TypeCusTakeAExit6 = new int[] { 160, 159,158,157,156, 155, 154, 153, 152, 151, 150 ,178, 177, 176, 204, 203, 202};
    /// <summary>
    /// TypeCusTakeAExit7 to 10 are TypeCus7 to 10TakeAPayment1 with 47 to 53 appended. They are
    /// identical to the IPAD_ versions, as is TypeCusTakeAExit14.
    /// </summary>
    public static int[] TypeCusTakeAExit7 = new int[] { 80,81,82,64,46,47, 48, 49, 50, 51, 52, 53 };
    public static int[] TypeCusTakeAExit8 = new int[] { 82,64,46,47, 48, 49, 50, 51, 52, 53 };
    public static int[] TypeCusTakeAExit9 = new int[] { 84,82,64,46,47, 48, 49, 50, 51, 52, 53 };
    public static int[] TypeCusTakeAExit10 = new int[] { 86, 85, 84, 83, 82, 64, 46,47, 48, 49, 50, 51, 52, 53 };
    public static int[] TypeCusTakeAExit11 = new int[] { 120, 121, 122, 150,178,177,176, 204, 203, 202 };
    public static int[] TypeCusTakeAExit12 = new int[] { 146,118, 119, 120,121,122,150, 178, 177, 176, 204, 203, 202 };
    public static int[] TypeCusTakeAExit13 = new int[] { 120, 121, 122,150, 178, 177, 176, 204, 203, 202 };
    public static int[] TypeCusTakeAExit14 = new int[] { 74, 56, 57, 58, 59, 41, 42, 43, 44, 45, 46, 47, 48, 49, 50, 51, 52, 53 };
    public static int[] TypeCusTakeAExit15 = new int[] { 149,150, 178,177,176,204,203,202 };
    

    /// <summary>
    /// Same interleaving as IPAD_LstTypeCusTakeExit: PaymentToExit1 to 5 occupy indices 10 to 14,
    /// so TypeCusTakeAExit11 is at index 15 and TypeCusTakeAExit15 at index 19.
    /// </summary>
    public static List<int[]> LstTypeCusTakeExit = new List<int[]> {
        TypeCusTakeAExit1,
        TypeCusTakeAExit2,
        TypeCusTakeAExit3,
        TypeCusTakeAExit4,
        TypeCusTakeAExit5,
        TypeCusTakeAExit6,
        TypeCusTakeAExit7,
        TypeCusTakeAExit8,
        TypeCusTakeAExit9,
        TypeCusTakeAExit10,
        PaymentToExit1,
        PaymentToExit2,
        PaymentToExit3,
        PaymentToExit4,
        PaymentToExit5,
        TypeCusTakeAExit11,
        TypeCusTakeAExit12,
        TypeCusTakeAExit13,
        TypeCusTakeAExit14,
        TypeCusTakeAExit15

    };

    /// <summary>
    /// Walk timers start at 0f and are not set here, so reads return 0 until another script assigns
    /// them.
    /// </summary>
    public static float TimeWalkCus = 0f;
    public static float TimeWalkChar = 0f;

    /// <summary>
    /// For all three types, bar path 1 ends at 92 and bar path 2 at 94. Type 0 starts at 91, type 1
    /// comes in through 146, 118, 90, and type 2 through 120, 92.
    /// </summary>
    public static int[] TypeCus0TakeABar1 = new int[] { 91,92};
    public static int[] TypeCus0TakeABar2 = new int[] { 91,92,93,94 };

    public static List<int[]> LstTypeCus0TakeABar = new List<int[]> {
        TypeCus0TakeABar1,
        TypeCus0TakeABar2
    };

    public static int[] TypeCus1TakeABar1 = new int[] { 146, 118,90,91,92 };
    public static int[] TypeCus1TakeABar2 = new int[] { 146, 118,90,91,92,93,94 };

    public static List<int[]> LstTypeCus1TakeABar = new List<int[]> {
        TypeCus1TakeABar1,
        TypeCus1TakeABar2
    };
    public static int[] TypeCus2TakeABar1 = new int[] { 120, 92 };
    public static int[] TypeCus2TakeABar2 = new int[] { 120, 92, 93, 94 };

    public static List<int[]> LstTypeCus2TakeABar = new List<int[]> {
        TypeCus2TakeABar1,
        TypeCus2TakeABar2
    };

    /// <summary>
    /// Chair paths end at 151, 155, 157 and 161. The type 2 chair arrays hold the same entries as
    /// the type 0 ones, and each type 1 path is the type 0 path with 146, 118, 119 put in front.
    /// </summary>
    public static int[] TypeCus0TakeAChair1 = new int[] { 120, 121,122,123,151 };
    public static int[] TypeCus0TakeAChair2 = new int[] { 120, 121, 122, 123, 124,125, 126, 127, 155 };
    public static int[] TypeCus0TakeAChair3 = new int[] { 120, 121, 122, 123, 124, 125, 126, 127, 128, 129, 157 };
    public static int[] TypeCus0TakeAChair4 = new int[] { 120, 121, 122, 123, 124, 125, 126, 127, 128, 129, 130, 131, 132, 133, 161 };

    public static List<int[]> LstTypeCus0TakeAChair = new List<int[]> {
          TypeCus0TakeAChair1,
          TypeCus0TakeAChair2,
          TypeCus0TakeAChair3,
          TypeCus0TakeAChair4
    };

    public static int[] TypeCus1TakeAChair1 = new int[] { 146, 118, 119, 120, 121, 122, 123, 151 };
    public static int[] TypeCus1TakeAChair2 = new int[] { 146, 118,119, 120, 121, 122, 123,124, 125, 126, 127, 155 };
    public static int[] TypeCus1TakeAChair3 = new int[] { 146, 118, 119, 120, 121, 122, 123, 124, 125, 126, 127, 128, 129, 157 };
    public static int[] TypeCus1TakeAChair4 = new int[] { 146, 118, 119, 120, 121, 122, 123, 124, 125, 126, 127, 128, 129, 130, 131, 132, 133, 161 };

    public static List<int[]> LstTypeCus1TakeAChair = new List<int[]> {
          TypeCus1TakeAChair1,
          TypeCus1TakeAChair2,
          TypeCus1TakeAChair3,
          TypeCus1TakeAChair4
    };
    public static int[] TypeCus2TakeAChair1 = new int[] { 120, 121, 122, 123, 151 };
    public static int[] TypeCus2TakeAChair2 = new int[] { 120, 121, 122, 123,124, 125, 126, 127, 155 };
    public static int[] TypeCus2TakeAChair3 = new int[] { 120, 121, 122, 123, 124, 125, 126, 127, 128, 129, 157 };
    public static int[] TypeCus2TakeAChair4 = new int[] { 120, 121, 122, 123, 124, 125, 126, 127, 128, 129, 130, 131, 132, 133, 161 };

    public static List<int[]> LstTypeCus2TakeAChair = new List<int[]> {
          TypeCus2TakeAChair1,
          TypeCus2TakeAChair2,
          TypeCus2TakeAChair3,
          TypeCus2TakeAChair4
    };

    public static int[] TypeCus3TakeAChair1 = new int[] { 56, 57, 58, 59, 41, 42, 43, 61 };
    public static int[] TypeCus3TakeAChair2 = new int[] { 56, 57, 58, 59, 41, 42, 43, 44, 45, 63 };
    public static int[] TypeCus3TakeAChair3 = new int[] { 56, 57, 58, 59, 41, 42, 43, 44, 45, 46, 47, 65 };
    public static int[] TypeCus3TakeAChair4 = new int[] { 56, 57, 58, 59, 41, 42, 43, 44, 45, 46, 47, 48, 49, 67 };

    public static List<int[]> LstTypeCus3TakeAChair = new List<int[]> {
          TypeCus3TakeAChair1,
          TypeCus3TakeAChair2,
          TypeCus3TakeAChair3,
          TypeCus3TakeAChair4
    };


    /// <summary>
    /// A static flag shared by every reader. It is false at load and never reset by this class, so
    /// once set it stays set across scenes until some code clears it.
    /// </summary>
    public static bool IsFinishMoveToWaitPosition = false; 

    /// <summary>
    /// Wait paths 2 and 3 are prefixes of wait 1 (149, 148, 147, 119), and their last entries 119,
    /// 147 and 148 are PositionSweepForward1 to 3. PositionWait4 ends at 177, one step of 28 from
    /// 149, where all three waits begin.
    /// </summary>
    public static int[] PositionWait1 = new int[] { 149, 148, 147, 119 };
    public static int[] PositionWait2 = new int[] { 149, 148, 147 };
    public static int[] PositionWait3 = new int[] { 149, 148 };
    public static int[] PositionWait4 = new int[] { 222, 221, 220, 219, 218, 217, 216, 215, 214, 213, 212 ,211 ,210 ,209 ,208 ,207, 206, 205, 177};

    /// <summary>
    /// Only the first three waits go into LstPositionWait; PositionWait4 goes into LstPositionStart
    /// as its only entry.
    /// </summary>
    public static List<int[]> LstPositionWait = new List<int[]>
    {
        PositionWait1,
        PositionWait2,
        PositionWait3
    };
    public static List<int[]> LstPositionStart = new List<int[]>
    {
        PositionWait4
    };

    /// <summary>
    /// Each holds the last entry of wait path K, so the order 119, 147, 148 rises, unlike the 150,
    /// 149, 148 of the IPAD_ sweep list.
    /// </summary>
    public static int[] PositionSweepForward1 = new int[] { 119 };
    public static int[] PositionSweepForward2 = new int[] { 147 };
    public static int[] PositionSweepForward3 = new int[] { 148 };

    public static List<int[]> LstPositionSweepForward = new List<int[]>
    {
        PositionSweepForward1,
        PositionSweepForward2,
        PositionSweepForward3
    };

    #endregion define Computer

    #region define IPadSize

    /// <summary>
    /// This set has six destinations instead of seven. Every IPADS ToPoint table ends its K-th path
    /// at 41, 39, 13, 44, 125 or 130 for K = 1 to 6. IPADSCharWaitToPoint2 is {39} alone, and paths
    /// 3 and 4 extend from 39 in opposite directions.
    /// </summary>
    public static int[] IPADSCharWaitToPoint1 = new int[] { 39, 40,41 };
    public static int[] IPADSCharWaitToPoint2 = new int[] { 39 };
    public static int[] IPADSCharWaitToPoint3 = new int[] { 39, 11,12,13 };
    public static int[] IPADSCharWaitToPoint4 = new int[] { 39, 40, 41, 42, 43, 44  };
    public static int[] IPADSCharWaitToPoint5 = new int[] { 95, 123,124, 125 };
    public static int[] IPADSCharWaitToPoint6 = new int[] { 95, 123,124, 125,126, 127, 128, 129, 130 };


    /// <summary>
    /// Six entries, so index 5 is the highest valid one here, against 6 in the unprefixed and IPAD_
    /// ToPoint lists.
    /// </summary>
    public static List<int[]> IPADSLstCharWaitToPoint = new List<int[]> {
        IPADSCharWaitToPoint1,
        IPADSCharWaitToPoint2,
        IPADSCharWaitToPoint3,
        IPADSCharWaitToPoint4,
        IPADSCharWaitToPoint5,
        IPADSCharWaitToPoint6};


    /// <summary>
    /// IPADSPaymentToPoint3 is path 1 plus 13, a step of -28 from 41, and path 6 is path 5
    /// continued from 125 to 130.
    /// </summary>
    public static int[] IPADSPaymentToPoint1 = new int[] { 40, 41 };
    public static int[] IPADSPaymentToPoint2 = new int[] { 39 };
    public static int[] IPADSPaymentToPoint3 = new int[] { 40, 41, 13 };
    public static int[] IPADSPaymentToPoint4 = new int[] { 40, 41, 42, 43, 44 };
    public static int[] IPADSPaymentToPoint5 = new int[] {67, 95,123,124, 125 };
    public static int[] IPADSPaymentToPoint6 = new int[] { 67, 95, 123, 124, 125,126, 127, 128, 129, 130 };

    public static List<int[]> IPADSLstPaymentToPoint = new List<int[]> {
        IPADSPaymentToPoint1,
        IPADSPaymentToPoint2,
        IPADSPaymentToPoint3,
        IPADSPaymentToPoint4,
        IPADSPaymentToPoint5,
        IPADSPaymentToPoint6
    };


    /// <summary>
    /// IPADSFood1ToPoint6 is path 4 continued from 44 through 45, 73, 101 and 129 to 130. Path 5
    /// leaves 40, 39 through 38 and 66 before running 122 to 125.
    /// </summary>
    public static int[] IPADSFood1ToPoint1 = new int[] { 41 };
    public static int[] IPADSFood1ToPoint2 = new int[] { 40, 39};
    public static int[] IPADSFood1ToPoint3 = new int[] { 13 };
    public static int[] IPADSFood1ToPoint4 = new int[] { 42, 43, 44 };
    public static int[] IPADSFood1ToPoint5 = new int[] { 40, 39, 38, 66, 94,122,123, 124, 125 };
    public static int[] IPADSFood1ToPoint6 = new int[] { 42, 43, 44,45, 73, 101,129,130};

    public static List<int[]> IPADSLstFood1ToPoint = new List<int[]> {
        IPADSFood1ToPoint1,
        IPADSFood1ToPoint2,
        IPADSFood1ToPoint3,
        IPADSFood1ToPoint4,
        IPADSFood1ToPoint5,
        IPADSFood1ToPoint6
    };

    /// <summary>
    /// IPADSFood2ToPoint1 and 3 are the single entries 41 and 13, and the other four paths all
    /// begin at 41.
    /// </summary>
    public static int[] IPADSFood2ToPoint1 = new int[] { 41 };
    public static int[] IPADSFood2ToPoint2 = new int[] { 41, 40, 39 };
    public static int[] IPADSFood2ToPoint3 = new int[] { 13 };
    public static int[] IPADSFood2ToPoint4 = new int[] { 41 ,42, 43, 44 };
    public static int[] IPADSFood2ToPoint5 = new int[] { 41, 40, 39, 67, 95,122, 123, 124, 125 };
    public static int[] IPADSFood2ToPoint6 = new int[] { 41, 42, 43, 44, 45, 73, 101, 129, 130 };

    public static List<int[]> IPADSLstFood2ToPoint = new List<int[]> {
        IPADSFood2ToPoint1,
        IPADSFood2ToPoint2,
        IPADSFood2ToPoint3,
        IPADSFood2ToPoint4,
        IPADSFood2ToPoint5,
        IPADSFood2ToPoint6
    };

    /// <summary>
    /// IPADSFood3 paths 1 to 3 share 43, 42, 41 and differ after it, and path 4 is {44}. Paths 5
    /// and 6 share 72, 100, 128 before going down to 125 or up to 130.
    /// </summary>
    public static int[] IPADSFood3ToPoint1 = new int[] { 43,42,41 };
    public static int[] IPADSFood3ToPoint2 = new int[] { 43, 42, 41,40,39 };
    public static int[] IPADSFood3ToPoint3 = new int[] { 43,42,41, 13};
    public static int[] IPADSFood3ToPoint4 = new int[] { 44  };
    public static int[] IPADSFood3ToPoint5 = new int[] { 72, 100, 128, 127, 126, 125 };
    public static int[] IPADSFood3ToPoint6 = new int[] { 72, 100, 128, 129, 130 };

    public static List<int[]> IPADSLstFood3ToPoint = new List<int[]>
    {
        IPADSFood3ToPoint1,
        IPADSFood3ToPoint2,
        IPADSFood3ToPoint3,
        IPADSFood3ToPoint4,
        IPADSFood3ToPoint5,
        IPADSFood3ToPoint6

    };

    /// <summary>
    /// IPADSFood4ToPoint5 is {125}. Paths 1 to 3 share 124, 123, 95, 67, 39, and path 3 is path 1
    /// with 13 added.
    /// </summary>
    public static int[] IPADSFood4ToPoint1 = new int[] { 124, 123, 95, 67, 39, 40, 41 };
    public static int[] IPADSFood4ToPoint2 = new int[] { 124, 123, 95, 67, 39 };
    public static int[] IPADSFood4ToPoint3 = new int[] { 124, 123, 95, 67, 39, 40, 41 ,13 };
    public static int[] IPADSFood4ToPoint4 = new int[] { 126, 127, 128, 100, 72, 44};
    public static int[] IPADSFood4ToPoint5 = new int[] { 125 };
    public static int[] IPADSFood4ToPoint6 = new int[] { 126, 127,128, 129, 130 };

    public static List<int[]> IPADSLstFood4ToPoint = new List<int[]>
    {
        IPADSFood4ToPoint1,
        IPADSFood4ToPoint2,
        IPADSFood4ToPoint3,
        IPADSFood4ToPoint4,
        IPADSFood4ToPoint5,
        IPADSFood4ToPoint6
    };


    /// <summary>
    /// IPADSFood5ToPoint6 is {130}. Paths 1 to 3 share 129, 101, 73, 45 and then step down to 41,
    /// where path 2 goes on to 39 and path 3 ends at 13.
    /// </summary>
    public static int[] IPADSFood5ToPoint1 = new int[] { 129, 101, 73,45, 44,43,42, 41 };
    public static int[] IPADSFood5ToPoint2 = new int[] { 129, 101, 73,45,44, 43, 42, 41 ,40, 39 };
    public static int[] IPADSFood5ToPoint3 = new int[] { 129, 101, 73,45,44, 43, 42, 41, 13 };
    public static int[] IPADSFood5ToPoint4 = new int[] { 129, 128, 100, 72, 44 };
    public static int[] IPADSFood5ToPoint5 = new int[] { 129, 128, 127, 126, 125 };
    public static int[] IPADSFood5ToPoint6 = new int[] { 130};

    /// <summary>
    /// This set has five food tables, against four in the IPAD_ and unprefixed sets, and it has no
    /// Table paths.
    /// </summary>
    public static List<int[]> IPADSLstFood5ToPoint = new List<int[]> {
        IPADSFood5ToPoint1,
        IPADSFood5ToPoint2,
        IPADSFood5ToPoint3,
        IPADSFood5ToPoint4,
        IPADSFood5ToPoint5,
        IPADSFood5ToPoint6
    };

    /// <summary>
    /// Declared before the waits it leads into. It ends at 176, one step of 28 from 148, where all
    /// three IPADS waits begin, and it is the only entry of IPADS_LstPositionStart.
    /// </summary>
    public static int[] IPADS_PositionWait4 = new int[] { 220, 219, 218, 217, 216, 215, 214, 213, 212, 211, 210, 209, 208, 207, 206, 205, 177,176 };

    public static List<int[]> IPADS_LstPositionStart = new List<int[]>
    {
        IPADS_PositionWait4
    };


    /// <summary>
    /// These waits grow upward from 148 (148, 149, 150), the reverse of the S_ waits, which grow
    /// downward from 148. Their last entries are IPADS_PositionSweepForward1 to 3.
    /// </summary>
    public static int[] IPADS_PositionWait1 = new int[] { 148,149, 150 };
    public static int[] IPADS_PositionWait2 = new int[] { 148, 149};
    public static int[] IPADS_PositionWait3 = new int[] { 148};


    public static List<int[]> IPADS_LstPositionWait = new List<int[]>
    {
        IPADS_PositionWait1,
        IPADS_PositionWait2,
        IPADS_PositionWait3
    };

    public static int[] IPADS_PositionSweepForward1 = new int[] { 150 };
    public static int[] IPADS_PositionSweepForward2 = new int[] { 149 };
    public static int[] IPADS_PositionSweepForward3 = new int[] { 148 };

    public static List<int[]> IPADS_LstPositionSweepForward = new List<int[]>
    {
        IPADS_PositionSweepForward1,
        IPADS_PositionSweepForward2,
        IPADS_PositionSweepForward3
    };

    /// <summary>
    /// All four paths end at 129, the single entry of IPADS_PointPayment4. Their first entries,
    /// 123, 126, 128 and 131, are also where IPADSTypeCusTakeAExit7 to 10 begin.
    /// </summary>
    public static int[] IPADS_TypeCus1TakeAPayment1 = new int[] { 123,124, 125, 126, 127, 128,129 };
    public static int[] IPADS_TypeCus2TakeAPayment1 = new int[] { 126, 127, 128, 129 };
    public static int[] IPADS_TypeCus3TakeAPayment1 = new int[] {128, 129 };
    public static int[] IPADS_TypeCus4TakeAPayment1 = new int[] { 131,130,129 };

    /// <summary>
    /// Four types only, so the valid indices are 0 to 3.
    /// </summary>
    public static List<int[]> IPADSLstTypeCusTakePayment1 = new List<int[]> {
        IPADS_TypeCus1TakeAPayment1,
        IPADS_TypeCus2TakeAPayment1,
        IPADS_TypeCus3TakeAPayment1,
        IPADS_TypeCus4TakeAPayment1
    };

    /// <summary>
    /// IPADSTypeCusTakeAExit1 ends at 198, and the other twelve end at 109. Exits 2 to 4 start at
    /// 122, 121 and 120, the first entries of the type 0 to 2 bar and chair paths. Exits 5 and 6
    /// start at 93 and 95, one past the bar ends 92 and 94.
    /// </summary>
    public static int[] IPADSTypeCusTakeAExit1 = new int[] { 204,203,202,201,200,199,198};
    public static int[] IPADSTypeCusTakeAExit2 = new int[] { 122,123, 124, 96, 97, 98, 99, 100, 101, 102, 103, 104, 105, 106, 107, 108, 109 };
    public static int[] IPADSTypeCusTakeAExit3 = new int[] { 121,122, 123, 124, 96, 97, 98, 99, 100, 101, 102, 103, 104, 105, 106, 107, 108, 109 };
    public static int[] IPADSTypeCusTakeAExit4 = new int[] { 120,121,122,123, 124, 96, 97, 98, 99, 100, 101, 102, 103, 104, 105, 106, 107, 108, 109 };
    public static int[] IPADSTypeCusTakeAExit5 = new int[] { 93, 94, 95, 96, 97, 98, 99, 100, 101, 102, 103, 104, 105, 106, 107, 108, 109 };
    public static int[] IPADSTypeCusTakeAExit6 = new int[] { 95, 96, 97, 98, 99, 100, 101, 102, 103, 104, 105, 106, 107, 108, 109 };
    public static int[] IPADSTypeCusTakeAExit7 = new int[] { 123, 95, 96, 97, 98, 99, 100, 101, 102, 103, 104, 105, 106, 107, 108, 109 };
    public static int[] IPADSTypeCusTakeAExit8 = new int[] { 126, 127,99, 100, 101, 102, 103, 104, 105, 106, 107, 108, 109 };
    public static int[] IPADSTypeCusTakeAExit9 = new int[] { 128, 100, 101, 102, 103, 104, 105, 106, 107, 108, 109 };
    public static int[] IPADSTypeCusTakeAExit10 = new int[] { 131, 103, 104, 105, 106, 107, 108, 109 };
    /// <summary>
    /// Exits 11 to 13 start one past the last entries of IPADS_PointPayment1 to 3: 103 to 104, 102
    /// to 103, 101 to 102.
    /// </summary>
    public static int[] IPADSTypeCusTakeAExit11 = new int[] { 104, 105, 106, 107, 108, 109 };
    public static int[] IPADSTypeCusTakeAExit12 = new int[] { 103, 104, 105, 106, 107, 108, 109 };
    public static int[] IPADSTypeCusTakeAExit13 = new int[] { 102, 103, 104, 105, 106, 107, 108, 109 };




    /// <summary>
    /// Thirteen entries in plain number order, and the trailing comma adds nothing. Unlike the
    /// unprefixed exit list, no PaymentToExit arrays are mixed in, so index t - 1 holds
    /// IPADSTypeCusTakeAExit t.
    /// </summary>
    public static List<int[]> IPADSLstTypeCusTakeExit = new List<int[]> {
        IPADSTypeCusTakeAExit1,
        IPADSTypeCusTakeAExit2,
        IPADSTypeCusTakeAExit3,
        IPADSTypeCusTakeAExit4,
        IPADSTypeCusTakeAExit5,
        IPADSTypeCusTakeAExit6,
        IPADSTypeCusTakeAExit7,
        IPADSTypeCusTakeAExit8,
        IPADSTypeCusTakeAExit9,
        IPADSTypeCusTakeAExit10,
        IPADSTypeCusTakeAExit11,
        IPADSTypeCusTakeAExit12,
        IPADSTypeCusTakeAExit13,

    };

    /// <summary>
    /// Three shrinking prefixes of 101, 102, 103, then {129}, which is where every IPADS
    /// TakeAPayment path ends.
    /// </summary>
    public static int[] IPADS_PointPayment1 = new int[] { 101, 102, 103 };
    public static int[] IPADS_PointPayment2 = new int[] { 101, 102 };
    public static int[] IPADS_PointPayment3 = new int[] { 101 };
    public static int[] IPADS_PointPayment4 = new int[] { 129 };

    public static List<int[]> IPADS_LstPointPayment = new List<int[]> {
        IPADS_PointPayment1,
        IPADS_PointPayment2,
        IPADS_PointPayment3,
        IPADS_PointPayment4
    };

    /// <summary>
    /// Sweeps 1 to 3 are the last entries of IPADS_PointPayment1 to 3, and sweeps 4 to 6 are runs
    /// over 101 to 103.
    /// </summary>
    public static int[] IPADS_PointPaymentSweep1 = new int[] { 103 };
    public static int[] IPADS_PointPaymentSweep2 = new int[] { 102 };
    public static int[] IPADS_PointPaymentSweep3 = new int[] { 101 };
    public static int[] IPADS_PointPaymentSweep4 = new int[] { 102, 103 };
    public static int[] IPADS_PointPaymentSweep5 = new int[] { 101, 102, 103 };
    public static int[] IPADS_PointPaymentSweep6 = new int[] { 101, 102 };

    public static List<int[]> IPADS_LstPointPaymentSweep = new List<int[]> {
        IPADS_PointPaymentSweep1,
        IPADS_PointPaymentSweep2,
        IPADS_PointPaymentSweep3,
        IPADS_PointPaymentSweep4,
        IPADS_PointPaymentSweep5,
        IPADS_PointPaymentSweep6
    };



    /// <summary>
    /// For types 0 to 2, bar path 1 ends at 92 and bar path 2 at 94. Type 0's second path reaches
    /// 94 straight from 122, a step of -28.
    /// </summary>
    public static int[] IPADSTypeCus0TakeABar1 = new int[] { 122, 94, 93, 92 };
    public static int[] IPADSTypeCus0TakeABar2 = new int[] { 122, 94 };

    public static List<int[]> IPADSLstTypeCus0TakeABar = new List<int[]> {
        IPADSTypeCus0TakeABar1,
        IPADSTypeCus0TakeABar2
    };

    public static int[] IPADSTypeCus1TakeABar1 = new int[] { 121, 93, 92 };
    public static int[] IPADSTypeCus1TakeABar2 = new int[] { 121, 93, 94 };

    public static List<int[]> IPADSLstTypeCus1TakeABar = new List<int[]> {
        IPADSTypeCus1TakeABar1,
        IPADSTypeCus1TakeABar2
    };
    public static int[] IPADSTypeCus2TakeABar1 = new int[] { 120, 92 };
    public static int[] IPADSTypeCus2TakeABar2 = new int[] { 120, 92, 93, 94 };

    public static List<int[]> IPADSLstTypeCus2TakeABar = new List<int[]> {
        IPADSTypeCus2TakeABar1,
        IPADSTypeCus2TakeABar2
    };

    /// <summary>
    /// Chair paths end at 151, 154, 156 and 159. Each type 1 path is the type 0 path with 121 in
    /// front, and each type 2 path puts 120 in front of the type 1 path.
    /// </summary>
    public static int[] IPADS_TypeCus0TakeAChair1 = new int[] { 122, 123, 151 };
    public static int[] IPADS_TypeCus0TakeAChair2 = new int[] { 122, 123, 124, 125, 126, 154 };
    public static int[] IPADS_TypeCus0TakeAChair3 = new int[] { 122, 123, 124, 125, 126, 127, 128, 156 };
    public static int[] IPADS_TypeCus0TakeAChair4 = new int[] { 122, 123, 124, 125, 126, 127, 128, 129, 130, 131, 159 };

    public static List<int[]> IPADS_LstTypeCus0TakeAChair = new List<int[]> {
          IPADS_TypeCus0TakeAChair1,
          IPADS_TypeCus0TakeAChair2,
          IPADS_TypeCus0TakeAChair3,
          IPADS_TypeCus0TakeAChair4
    };

    public static int[] IPADS_TypeCus1TakeAChair1 = new int[] { 121, 122, 123, 151 };
    public static int[] IPADS_TypeCus1TakeAChair2 = new int[] { 121, 122, 123, 124, 125, 126, 154 };
    public static int[] IPADS_TypeCus1TakeAChair3 = new int[] { 121, 122, 123, 124, 125, 126, 127, 128, 156 };
    public static int[] IPADS_TypeCus1TakeAChair4 = new int[] { 121, 122, 123, 124, 125, 126, 127, 128, 129, 130, 131, 159 };

    public static List<int[]> IPADS_LstTypeCus1TakeAChair = new List<int[]> {
          IPADS_TypeCus1TakeAChair1,
          IPADS_TypeCus1TakeAChair2,
          IPADS_TypeCus1TakeAChair3,
          IPADS_TypeCus1TakeAChair4
    };
    public static int[] IPADS_TypeCus2TakeAChair1 = new int[] { 120, 121, 122, 123, 151 };
    public static int[] IPADS_TypeCus2TakeAChair2 = new int[] { 120, 121, 122, 123, 124, 125, 126, 154 };
    public static int[] IPADS_TypeCus2TakeAChair3 = new int[] { 120, 121, 122, 123, 124, 125, 126, 127, 128, 156 };
    public static int[] IPADS_TypeCus2TakeAChair4 = new int[] { 120, 121, 122, 123, 124, 125, 126, 127, 128, 129, 130, 131, 159 };

    public static List<int[]> IPADS_LstTypeCus2TakeAChair = new List<int[]> {
          IPADS_TypeCus2TakeAChair1,
          IPADS_TypeCus2TakeAChair2,
          IPADS_TypeCus2TakeAChair3,
          IPADS_TypeCus2TakeAChair4
    };


    // Computer

    public static int[] SCharWaitToPoint1 = new int[] { 38,39,40, 41 };
    /// <summary>
    /// The S-prefixed set under this heading also has six destinations, and every S ToPoint table
    /// ends its K-th path at 41, 38, 13, 45, 125 or 131. SCharWaitToPoint2 is {38}, and paths 3 and
    /// 4 leave it in opposite directions.
    /// </summary>
    public static int[] SCharWaitToPoint2 = new int[] { 38 };
    public static int[] SCharWaitToPoint3 = new int[] { 38,10,11,12,13 };
    public static int[] SCharWaitToPoint4 = new int[] { 38,39, 40, 41,42,43,44,45 };
    public static int[] SCharWaitToPoint5 = new int[] { 94,122,123, 124, 125 };
    public static int[] SCharWaitToPoint6 = new int[] { 94,122,123, 124, 125,126, 127, 128, 129, 130, 131 };


    /// <summary>
    /// Six references in order, indices 0 to 5.
    /// </summary>
    public static List<int[]> SLstCharWaitToPoint = new List<int[]> {
        SCharWaitToPoint1,
        SCharWaitToPoint2,
        SCharWaitToPoint3,
        SCharWaitToPoint4,
        SCharWaitToPoint5,
        SCharWaitToPoint6};


    /// <summary>
    /// SPaymentToPoint3 is path 1 plus 13, and path 4 continues path 1 to 45. Path 6 is path 5
    /// continued from 125 to 131.
    /// </summary>
    public static int[] SPaymentToPoint1 = new int[] { 39, 40, 41 };
    public static int[] SPaymentToPoint2 = new int[] {38 };
    public static int[] SPaymentToPoint3 = new int[] { 39, 40, 41, 13 };
    public static int[] SPaymentToPoint4 = new int[] { 39,40, 41,42,43,44,45 };
    public static int[] SPaymentToPoint5 = new int[] {66, 94,122,123, 124, 125 };
    public static int[] SPaymentToPoint6 = new int[] { 66, 94, 122, 123, 124, 125,126, 127, 128, 129, 130,131 };

    public static List<int[]> SLstPaymentToPoint = new List<int[]> {
        SPaymentToPoint1,
        SPaymentToPoint2,
        SPaymentToPoint3,
        SPaymentToPoint4,
        SPaymentToPoint5,
        SPaymentToPoint6
    };


    /// <summary>
    /// SFood1ToPoint6 continues path 4 through 73, 101 and 129 to 131. Path 5 turns from 38 to 66,
    /// a step of 28.
    /// </summary>
    public static int[] SFood1ToPoint1 = new int[] { 41 };
    public static int[] SFood1ToPoint2 = new int[] { 40, 39,38 };
    public static int[] SFood1ToPoint3 = new int[] { 13 };
    public static int[] SFood1ToPoint4 = new int[] { 42, 43, 44 ,45};
    public static int[] SFood1ToPoint5 = new int[] { 40, 39, 38, 66, 94,122,123, 124, 125 };
    public static int[] SFood1ToPoint6 = new int[] { 42, 43, 44,45, 73, 101,129,130 ,131};

    public static List<int[]> SLstFood1ToPoint = new List<int[]> {
        SFood1ToPoint1,
        SFood1ToPoint2,
        SFood1ToPoint3,
        SFood1ToPoint4,
        SFood1ToPoint5,
        SFood1ToPoint6
    };

    /// <summary>
    /// Apart from the single entries 41 and 13, every path here begins at 41. Path 5 reaches 125
    /// through 38, 66, 94 and 122.
    /// </summary>
    public static int[] SFood2ToPoint1 = new int[] { 41 };
    public static int[] SFood2ToPoint2 = new int[] { 41, 40, 39,38 };
    public static int[] SFood2ToPoint3 = new int[] { 13 };
    public static int[] SFood2ToPoint4 = new int[] { 41 ,42, 43, 44,45 };
    public static int[] SFood2ToPoint5 = new int[] { 41, 40, 39,38, 66, 94,122, 123, 124, 125 };
    public static int[] SFood2ToPoint6 = new int[] { 41, 42, 43, 44, 45, 73, 101,129,130 ,131};

    public static List<int[]> SLstFood2ToPoint = new List<int[]> {
        SFood2ToPoint1,
        SFood2ToPoint2,
        SFood2ToPoint3,
        SFood2ToPoint4,
        SFood2ToPoint5,
        SFood2ToPoint6
    };

    /// <summary>
    /// Paths 1 to 3 share 44, 43, 42, 41, and path 4 is {45}. Paths 5 and 6 share 73, 101, 129
    /// before going down to 125 or up to 131.
    /// </summary>
    public static int[] SFood3ToPoint1 = new int[] { 44,43,42,41 };
    public static int[] SFood3ToPoint2 = new int[] { 44,43, 42, 41,40,39, 38 };
    public static int[] SFood3ToPoint3 = new int[] { 44,43, 42,41,13};
    public static int[] SFood3ToPoint4 = new int[] { 45  };
    public static int[] SFood3ToPoint5 = new int[] { 73, 101, 129, 128, 127, 126, 125 };
    public static int[] SFood3ToPoint6 = new int[] { 73, 101, 129,130,131 };

    public static List<int[]> SLstFood3ToPoint = new List<int[]>
    {
        SFood3ToPoint1,
        SFood3ToPoint2,
        SFood3ToPoint3,
        SFood3ToPoint4,
        SFood3ToPoint5,
        SFood3ToPoint6

    };

    /// <summary>
    /// SFood4ToPoint5 is {125}. Path 2 is path 1 cut off at 38, and path 3 is path 1 with 13 added.
    /// </summary>
    public static int[] SFood4ToPoint1 = new int[] { 124,123,122, 94, 66, 38, 39, 40, 41 };
    public static int[] SFood4ToPoint2 = new int[] { 124, 123,122, 94, 66,38 };
    public static int[] SFood4ToPoint3 = new int[] { 124, 123,122, 94, 66, 38,39, 40, 41 ,13 };
    public static int[] SFood4ToPoint4 = new int[] { 126, 127, 128,129, 101, 73,45};
    public static int[] SFood4ToPoint5 = new int[] { 125 };
    public static int[] SFood4ToPoint6 = new int[] { 126, 127,128, 129,130,131 };

    public static List<int[]> SLstFood4ToPoint = new List<int[]>
    {
        SFood4ToPoint1,
        SFood4ToPoint2,
        SFood4ToPoint3,
        SFood4ToPoint4,
        SFood4ToPoint5,
        SFood4ToPoint6
    };


    /// <summary>
    /// SFood5ToPoint6 is {131}. Paths 1 to 4 share 130, 129, 101, 73, 45, and path 4 stops there.
    /// </summary>
    public static int[] SFood5ToPoint1 = new int[] { 130, 129, 101, 73,45, 44,43,42, 41 };
    public static int[] SFood5ToPoint2 = new int[] { 130, 129, 101, 73,45, 44, 43, 42, 41 ,40, 39, 38 };
    public static int[] SFood5ToPoint3 = new int[] { 130, 129, 101, 73, 45, 44, 43, 42, 41,13 };
    public static int[] SFood5ToPoint4 = new int[] { 130, 129, 101,73,45 };
    public static int[] SFood5ToPoint5 = new int[] { 130, 129, 128, 127, 126, 125 };
    public static int[] SFood5ToPoint6 = new int[] { 131};

    public static List<int[]> SLstFood5ToPoint = new List<int[]> {
        SFood5ToPoint1,
        SFood5ToPoint2,
        SFood5ToPoint3,
        SFood5ToPoint4,
        SFood5ToPoint5,
        SFood5ToPoint6
    };
    

    /// <summary>
    /// Ends 204, 176, one step of 28 from 148, the first entry of each S_ wait. It is the only
    /// entry of S_LstPositionStart.
    /// </summary>
    public static int[] S_PositionWait4 = new int[] { 220, 219, 218, 217, 216, 215, 214, 213, 212 ,211 ,210 ,209 ,208 ,207, 206, 205,204, 176 };

    public static List<int[]> S_LstPositionStart = new List<int[]>
    {
        S_PositionWait4
    };


    /// <summary>
    /// The S_ waits grow downward from 148 (148, 147, 146), and their last entries are
    /// S_PositionSweepForward1 to 3. Sweep 1 is therefore 146, not 150 as in the IPADS set.
    /// </summary>
    public static int[] S_PositionWait1 = new int[] { 148,147,146 };
    public static int[] S_PositionWait2 = new int[] { 148,147 };
    public static int[] S_PositionWait3 = new int[] { 148 };


    public static List<int[]> S_LstPositionWait = new List<int[]>
    {
        S_PositionWait1,
        S_PositionWait2,
        S_PositionWait3
    };

    public static int[] S_PositionSweepForward1 = new int[] { 146 };
    public static int[] S_PositionSweepForward2 = new int[] { 147 };
    public static int[] S_PositionSweepForward3 = new int[] { 148 };

    public static List<int[]> S_LstPositionSweepForward = new List<int[]>
    {
        S_PositionSweepForward1,
        S_PositionSweepForward2,
        S_PositionSweepForward3
    };

    /// <summary>
    /// All four paths end at 102, the single entry of S_PointPayment4. Their first entries, 123,
    /// 127, 129 and 133, are where STypeCusTakeAExit7 to 10 begin.
    /// </summary>
    public static int[] S_TypeCus1TakeAPayment1 = new int[] { 123,95, 96, 97,98,99,100,101,102 };
    public static int[] S_TypeCus2TakeAPayment1 = new int[] { 127,99, 100,101,102 };
    public static int[] S_TypeCus3TakeAPayment1 = new int[] {129,101,102 };
    public static int[] S_TypeCus4TakeAPayment1 = new int[] { 133,132, 131,130,102 };

    public static List<int[]> SLstTypeCusTakePayment1 = new List<int[]> {
        S_TypeCus1TakeAPayment1,
        S_TypeCus2TakeAPayment1,
        S_TypeCus3TakeAPayment1,
        S_TypeCus4TakeAPayment1
    };

    /// <summary>
    /// STypeCusTakeAExit1 ends at 198, and the rest end at 109. Exits 2 to 4 start at 118, 119 and
    /// 120, the first entries of the type 0 to 2 chair and bar paths. Exits 5 and 6 start at 92 and
    /// 94, one past the bar ends 91 and 93.
    /// </summary>
    public static int[] STypeCusTakeAExit1 = new int[] { 175,203,202,201,200,199,198};
    public static int[] STypeCusTakeAExit2 = new int[] { 118,90,91, 92, 93, 94,95 ,96, 97, 98, 99, 100, 101, 102, 103, 104, 105, 106, 107, 108, 109 };
    public static int[] STypeCusTakeAExit3 = new int[] { 119,91, 92, 93, 94, 95, 96, 97, 98, 99, 100, 101, 102, 103, 104, 105, 106, 107, 108, 109 };
    public static int[] STypeCusTakeAExit4 = new int[] { 120,92, 93, 94, 95, 96, 97, 98, 99, 100, 101, 102, 103, 104, 105, 106, 107, 108, 109 };
    public static int[] STypeCusTakeAExit5 = new int[] { 92, 93, 94, 95, 96, 97, 98, 99, 100, 101, 102, 103, 104, 105, 106, 107, 108, 109 };
    public static int[] STypeCusTakeAExit6 = new int[] { 94, 95, 96, 97, 98, 99, 100, 101, 102, 103, 104, 105, 106, 107, 108, 109 };
    public static int[] STypeCusTakeAExit7 = new int[] { 123,95, 96, 97, 98, 99, 100, 101, 102, 103, 104, 105, 106, 107, 108, 109 };
    public static int[] STypeCusTakeAExit8 = new int[] { 127,99, 100, 101, 102, 103, 104, 105, 106, 107, 108, 109 };
    public static int[] STypeCusTakeAExit9 = new int[] { 129,101, 102, 103, 104, 105, 106, 107, 108, 109 };
    public static int[] STypeCusTakeAExit10 = new int[] { 133,105, 106, 107, 108, 109 };
    /// <summary>
    /// Exits 11 to 13 start one past the ends of S_PointPayment1 to 3: 105 to 106, 104 to 105, 103
    /// to 104.
    /// </summary>
    public static int[] STypeCusTakeAExit11 = new int[] { 106, 107, 108, 109 };
    public static int[] STypeCusTakeAExit12 = new int[] { 105, 106, 107, 108, 109 };
    public static int[] STypeCusTakeAExit13 = new int[] { 104, 105, 106, 107, 108, 109 };




    /// <summary>
    /// Thirteen entries in number order; the trailing comma adds none.
    /// </summary>
    public static List<int[]> SLstTypeCusTakeExit = new List<int[]> {
        STypeCusTakeAExit1,
        STypeCusTakeAExit2,
        STypeCusTakeAExit3,
        STypeCusTakeAExit4,
        STypeCusTakeAExit5,
        STypeCusTakeAExit6,
        STypeCusTakeAExit7,
        STypeCusTakeAExit8,
        STypeCusTakeAExit9,
        STypeCusTakeAExit10,
        STypeCusTakeAExit11,
        STypeCusTakeAExit12,
        STypeCusTakeAExit13,

    };

    /// <summary>
    /// The first three are the IPADS_PointPayment1 to 3 entries plus 2, prefixes of 103, 104, 105,
    /// and the fourth is {102}.
    /// </summary>
    public static int[] S_PointPayment1 = new int[] { 103, 104, 105 };
    public static int[] S_PointPayment2 = new int[] { 103, 104 };
    public static int[] S_PointPayment3 = new int[] { 103 };
    public static int[] S_PointPayment4 = new int[] { 102 };

    public static List<int[]> S_LstPointPayment = new List<int[]> {
        S_PointPayment1,
        S_PointPayment2,
        S_PointPayment3,
        S_PointPayment4
    };

    /// <summary>
    /// Sweeps 1 to 3 are the last entries of S_PointPayment1 to 3 (105, 104, 103), and sweeps 4 to
    /// 6 are runs over 103 to 105.
    /// </summary>
    public static int[] S_PointPaymentSweep1 = new int[] { 105 };
    public static int[] S_PointPaymentSweep2 = new int[] { 104 };
    public static int[] S_PointPaymentSweep3 = new int[] { 103 };
    public static int[] S_PointPaymentSweep4 = new int[] { 104, 105 };
    public static int[] S_PointPaymentSweep5 = new int[] { 103, 104, 105 };
    public static int[] S_PointPaymentSweep6 = new int[] { 103, 104 };

    public static List<int[]> S_LstPointPaymentSweep = new List<int[]> {
        S_PointPaymentSweep1,
        S_PointPaymentSweep2,
        S_PointPaymentSweep3,
        S_PointPaymentSweep4,
        S_PointPaymentSweep5,
        S_PointPaymentSweep6
    };



    /// <summary>
    /// For types 0 to 2, bar path 1 ends at 91 and bar path 2 at 93. STypeCus2TakeABar1 reaches 91
    /// by stepping back from 92, while its second path goes on to 93.
    /// </summary>
    public static int[] STypeCus0TakeABar1 = new int[] { 118,90,91 };
    public static int[] STypeCus0TakeABar2 = new int[] { 118,90,91, 92, 93 };

    public static List<int[]> SLstTypeCus0TakeABar = new List<int[]> {
        STypeCus0TakeABar1,
        STypeCus0TakeABar2
    };

    public static int[] STypeCus1TakeABar1 = new int[] { 119,91 };
    public static int[] STypeCus1TakeABar2 = new int[] { 119,91, 92, 93 };

    public static List<int[]> SLstTypeCus1TakeABar = new List<int[]> {
        STypeCus1TakeABar1,
        STypeCus1TakeABar2
    };
    public static int[] STypeCus2TakeABar1 = new int[] { 120,92,91 };
    public static int[] STypeCus2TakeABar2 = new int[] { 120,92, 93 };

    public static List<int[]> SLstTypeCus2TakeABar = new List<int[]> {
        STypeCus2TakeABar1,
        STypeCus2TakeABar2
    };

    /// <summary>
    /// Chair paths end at 151, 155, 157 and 161. Each type 1 path is the type 0 path without its
    /// leading 118, and each type 2 path drops 119 from the type 1 path. This is the reverse of the
    /// IPADS pattern, where entries are added in front.
    /// </summary>
    public static int[] S_TypeCus0TakeAChair1 = new int[] { 118,119,120,121,122, 123, 151 };
    public static int[] S_TypeCus0TakeAChair2 = new int[] { 118,119,120,121, 122, 123, 124, 125, 126, 127, 155 };
    public static int[] S_TypeCus0TakeAChair3 = new int[] { 118, 119,120,121, 122, 123, 124, 125, 126, 127, 128, 129, 157 };
    public static int[] S_TypeCus0TakeAChair4 = new int[] { 118,119,120,121,122, 123, 124, 125, 126, 127, 128, 129, 130, 131, 132, 133, 161 };

    public static List<int[]> S_LstTypeCus0TakeAChair = new List<int[]> {
          S_TypeCus0TakeAChair1,
          S_TypeCus0TakeAChair2,
          S_TypeCus0TakeAChair3,
          S_TypeCus0TakeAChair4
    };

    public static int[] S_TypeCus1TakeAChair1 = new int[] { 119, 120, 121, 122, 123, 151 };
    public static int[] S_TypeCus1TakeAChair2 = new int[] { 119, 120, 121, 122, 123, 124, 125, 126, 127, 155 };
    public static int[] S_TypeCus1TakeAChair3 = new int[] { 119, 120, 121, 122, 123, 124, 125, 126, 127, 128, 129, 157 };
    public static int[] S_TypeCus1TakeAChair4 = new int[] {119, 120, 121, 122, 123, 124, 125, 126, 127, 128, 129, 130, 131, 132, 133, 161 };

    public static List<int[]> S_LstTypeCus1TakeAChair = new List<int[]> {
          S_TypeCus1TakeAChair1,
          S_TypeCus1TakeAChair2,
          S_TypeCus1TakeAChair3,
          S_TypeCus1TakeAChair4
    };
    public static int[] S_TypeCus2TakeAChair1 = new int[] { 120, 121, 122, 123, 151 };
    public static int[] S_TypeCus2TakeAChair2 = new int[] { 120, 121, 122, 123, 124, 125, 126, 127, 155 };
    public static int[] S_TypeCus2TakeAChair3 = new int[] { 120, 121, 122, 123, 124, 125, 126, 127, 128, 129, 157 };
    public static int[] S_TypeCus2TakeAChair4 = new int[] { 120, 121, 122, 123, 124, 125, 126, 127, 128, 129, 130, 131, 132, 133, 161 };

    public static List<int[]> S_LstTypeCus2TakeAChair = new List<int[]> {
          S_TypeCus2TakeAChair1,
          S_TypeCus2TakeAChair2,
          S_TypeCus2TakeAChair3,
          S_TypeCus2TakeAChair4
    };





    #endregion define IPadSize


    /////IPad_SH
    public static int[] IPAD_SHCharWaitToPoint1 = new int[] { 45, 44, 43,42,41,40, 39,67 };
    /// <summary>
    /// The IPAD_SH set has eight destinations, and every one of its ToPoint tables ends its K-th
    /// path at 67, 39, 69, 41, 45, 73, 158 or 149. IPAD_SHCharWaitToPoint1, declared just above, is
    /// this path with 67 added, a step of 28 from 39.
    /// </summary>
    public static int[] IPAD_SHCharWaitToPoint2 = new int[] { 45,44, 43, 42, 41, 40, 39 };
    public static int[] IPAD_SHCharWaitToPoint3 = new int[] { 72, 71,70,69};
    public static int[] IPAD_SHCharWaitToPoint4 = new int[] { 72,45,44, 43, 42, 41 };
    public static int[] IPAD_SHCharWaitToPoint5 = new int[] { 45 };
    public static int[] IPAD_SHCharWaitToPoint6 = new int[] { 73 };
    public static int[] IPAD_SHCharWaitToPoint7 = new int[] { 101, 102, 130, 158};
    public static int[] IPAD_SHCharWaitToPoint8 = new int[] { 101, 100, 99, 98, 97, 96, 95, 94, 93, 121, 149 };

    /// <summary>
    /// Eight references, so the valid indices run 0 to 7. The SH set also has eight, while the
    /// other sets have six or seven.
    /// </summary>
    public static List<int[]> IPAD_SHLstCharWaitToPoint = new List<int[]> {
        IPAD_SHCharWaitToPoint1,
        IPAD_SHCharWaitToPoint2,
        IPAD_SHCharWaitToPoint3,
        IPAD_SHCharWaitToPoint4,
        IPAD_SHCharWaitToPoint5,
        IPAD_SHCharWaitToPoint6,
        IPAD_SHCharWaitToPoint7,
        IPAD_SHCharWaitToPoint8
    };

    /// <summary>
    /// IPAD_SHPaymentToPoint5 is path 4 continued to 45, and path 6 adds 73. Paths 7 and 8 both
    /// start at 95: one rises to 102 and then 130, 158, and the other falls to 93 and then 121,
    /// 149.
    /// </summary>
    public static int[] IPAD_SHPaymentToPoint1 = new int[] {67 };
    public static int[] IPAD_SHPaymentToPoint2 = new int[] { 39 };
    public static int[] IPAD_SHPaymentToPoint3 = new int[] {68,69 };
    public static int[] IPAD_SHPaymentToPoint4 = new int[] { 39, 40, 41 };
    public static int[] IPAD_SHPaymentToPoint5 = new int[] { 39, 40, 41, 42, 43, 44, 45 };
    public static int[] IPAD_SHPaymentToPoint6 = new int[] { 39, 40, 41, 42, 43, 44,45,73 };
    public static int[] IPAD_SHPaymentToPoint7 = new int[] { 95, 96, 97, 98, 99, 100, 101 ,102, 130, 158};
    public static int[] IPAD_SHPaymentToPoint8 = new int[] { 95, 94, 93, 121, 149 };

    public static List<int[]> IPAD_SHLstPaymentToPoint = new List<int[]> {
        IPAD_SHPaymentToPoint1,
        IPAD_SHPaymentToPoint2,
        IPAD_SHPaymentToPoint3,
        IPAD_SHPaymentToPoint4,
        IPAD_SHPaymentToPoint5,
        IPAD_SHPaymentToPoint6,
        IPAD_SHPaymentToPoint7,
        IPAD_SHPaymentToPoint8
    };

    /// <summary>
    /// IPAD_SHFood1 paths 3 to 6 share 40, 41. Path 5 continues path 4 to 45 and path 6 adds 73,
    /// while paths 7 and 8 share 67, 95 before splitting.
    /// </summary>
    public static int[] IPAD_SHFood1ToPoint1 = new int[] { 67 };
    public static int[] IPAD_SHFood1ToPoint2 = new int[] { 39};
    public static int[] IPAD_SHFood1ToPoint3 = new int[] { 40, 41,69 };
    public static int[] IPAD_SHFood1ToPoint4 = new int[] { 40, 41 };
    public static int[] IPAD_SHFood1ToPoint5 = new int[] { 40, 41, 42, 43, 44, 45 };
    public static int[] IPAD_SHFood1ToPoint6 = new int[] { 40, 41, 42, 43, 44, 45,73 };
    public static int[] IPAD_SHFood1ToPoint7 = new int[] { 67, 95, 96, 97, 98, 99, 100, 101 ,102, 130, 158};
    public static int[] IPAD_SHFood1ToPoint8 = new int[] { 67, 95, 94, 93, 121, 149};

    public static List<int[]> IPAD_SHLstFood1ToPoint = new List<int[]> {
        IPAD_SHFood1ToPoint1,
        IPAD_SHFood1ToPoint2,
        IPAD_SHFood1ToPoint3,
        IPAD_SHFood1ToPoint4,
        IPAD_SHFood1ToPoint5,
        IPAD_SHFood1ToPoint6,
        IPAD_SHFood1ToPoint7,
        IPAD_SHFood1ToPoint8
    };

    /// <summary>
    /// Trailing commas, as in {41,} and {70, 71, 72, 73, 45,}, are legal and add no entry, so those
    /// arrays hold one and five entries. Paths 5 to 7 share 70, 71, 72, 73, and path 2 is path 1
    /// with 39 added.
    /// </summary>
    public static int[] IPAD_SHFood2ToPoint1 = new int[] { 68,67 };
    public static int[] IPAD_SHFood2ToPoint2 = new int[] { 68,67,39 };
    public static int[] IPAD_SHFood2ToPoint3 = new int[] { 69 };
    public static int[] IPAD_SHFood2ToPoint4 = new int[] { 41 ,};
    public static int[] IPAD_SHFood2ToPoint5 = new int[] { 70, 71, 72, 73, 45, };
    public static int[] IPAD_SHFood2ToPoint6 = new int[] { 70, 71, 72, 73, };
    public static int[] IPAD_SHFood2ToPoint7 = new int[] { 70, 71, 72, 73,101, 102, 130, 158};
    public static int[] IPAD_SHFood2ToPoint8 = new int[] { 68,67, 95, 94, 93, 121, 149 };

    public static List<int[]> IPAD_SHLstFood2ToPoint = new List<int[]> {
        IPAD_SHFood2ToPoint1,
        IPAD_SHFood2ToPoint2,
        IPAD_SHFood2ToPoint3,
        IPAD_SHFood2ToPoint4,
        IPAD_SHFood2ToPoint5,
        IPAD_SHFood2ToPoint6,
        IPAD_SHFood2ToPoint7,
        IPAD_SHFood2ToPoint8
    };

    /// <summary>
    /// Paths 5 to 7 share 42 through 45; path 6 adds 73, and path 7 goes on to 158. Path 8 goes
    /// back through 40, 39, 67 toward 149.
    /// </summary>
    public static int[] IPAD_SHFood3ToPoint1 = new int[] { 40,39,67 };
    public static int[] IPAD_SHFood3ToPoint2 = new int[] { 40,39 };
    public static int[] IPAD_SHFood3ToPoint3 = new int[] { 69};
    public static int[] IPAD_SHFood3ToPoint4 = new int[] { 41};
    public static int[] IPAD_SHFood3ToPoint5 = new int[] { 42, 43, 44, 45 };
    public static int[] IPAD_SHFood3ToPoint6 = new int[] { 42, 43, 44, 45,73 };
    public static int[] IPAD_SHFood3ToPoint7 = new int[] { 42, 43, 44, 45, 73, 101, 102, 130, 158};
    public static int[] IPAD_SHFood3ToPoint8 = new int[] { 40,39, 67,95, 94, 93, 121, 149 };

    public static List<int[]> IPAD_SHLstFood3ToPoint = new List<int[]>
    {
        IPAD_SHFood3ToPoint1,
        IPAD_SHFood3ToPoint2,
        IPAD_SHFood3ToPoint3,
        IPAD_SHFood3ToPoint4,
        IPAD_SHFood3ToPoint5,
        IPAD_SHFood3ToPoint6,
        IPAD_SHFood3ToPoint7,
        IPAD_SHFood3ToPoint8
    };

    /// <summary>
    /// Paths 1 to 4 and 8 share 44, 43, 42, 41, and path 8 is path 1 continued from 67 to 149.
    /// Paths 5 and 6 are the single entries 45 and 73.
    /// </summary>
    public static int[] IPAD_SHFood4ToPoint1 = new int[] { 44,43, 42,41,40,39,67 };
    public static int[] IPAD_SHFood4ToPoint2 = new int[] { 44,43, 42,41,40, 39};
    public static int[] IPAD_SHFood4ToPoint3 = new int[] { 44,43, 42,41,69};
    public static int[] IPAD_SHFood4ToPoint4 = new int[] { 44,43, 42,41 };
    public static int[] IPAD_SHFood4ToPoint5 = new int[] { 45 };
    public static int[] IPAD_SHFood4ToPoint6 = new int[] { 73 };
    public static int[] IPAD_SHFood4ToPoint7 = new int[] { 73 ,101, 102, 130, 158};
    public static int[] IPAD_SHFood4ToPoint8 = new int[] { 44,43, 42,41,40,39,67, 95, 94, 93, 121, 149 };

    public static List<int[]> IPAD_SHLstFood4ToPoint = new List<int[]>
    {
        IPAD_SHFood4ToPoint1,
        IPAD_SHFood4ToPoint2,
        IPAD_SHFood4ToPoint3,
        IPAD_SHFood4ToPoint4,
        IPAD_SHFood4ToPoint5,
        IPAD_SHFood4ToPoint6,
        IPAD_SHFood4ToPoint7,
        IPAD_SHFood4ToPoint8
    };


    /// <summary>
    /// Paths 5 and 6 are the single entries 45 and 73, and path 1 is path 2 with 67 added. Path 8
    /// runs from 101 down to 93 by ones before 121 and 149.
    /// </summary>
    public static int[] IPAD_SHFood5ToPoint1 = new int[] { 45, 44, 43, 42,41,40,39,67 };
    public static int[] IPAD_SHFood5ToPoint2 = new int[] { 45,44, 43, 42,41,40,39 };
    public static int[] IPAD_SHFood5ToPoint3 = new int[] { 72,71,70,69 };
    public static int[] IPAD_SHFood5ToPoint4 = new int[] { 45,44, 43, 42,41 };
    public static int[] IPAD_SHFood5ToPoint5 = new int[] { 45 };
    public static int[] IPAD_SHFood5ToPoint6 = new int[] { 73 };
    public static int[] IPAD_SHFood5ToPoint7 = new int[] { 101, 102, 130, 158};
    public static int[] IPAD_SHFood5ToPoint8 = new int[] { 101,100, 99, 98, 97, 96, 95, 94, 93, 121, 149 };

    public static List<int[]> IPAD_SHLstFood5ToPoint = new List<int[]> {
        IPAD_SHFood5ToPoint1,
        IPAD_SHFood5ToPoint2,
        IPAD_SHFood5ToPoint3,
        IPAD_SHFood5ToPoint4,
        IPAD_SHFood5ToPoint5,
        IPAD_SHFood5ToPoint6,
        IPAD_SHFood5ToPoint7,
        IPAD_SHFood5ToPoint8
    };


    /// <summary>
    /// Paths 1 to 6 share 121, 122, 123, 95, 67. Path 7 turns along 124 to 130 before 158, and path
    /// 8 is the single entry 149.
    /// </summary>
    public static int[] IPAD_SHTable2ToPoint1 = new int[] { 121, 122, 123, 95,67 };
    public static int[] IPAD_SHTable2ToPoint2 = new int[] { 121, 122, 123, 95,67,39 };
    public static int[] IPAD_SHTable2ToPoint3 = new int[] { 121, 122, 123, 95,67,68,69 };
    public static int[] IPAD_SHTable2ToPoint4 = new int[] { 121, 122, 123, 95,67, 39,40,41 };
    public static int[] IPAD_SHTable2ToPoint5 = new int[] { 121, 122, 123, 95,67, 39,40,41,42,43,44,45 };
    public static int[] IPAD_SHTable2ToPoint6 = new int[] { 121, 122, 123, 95,67, 39,40,41,42,43,44,45,73 };
    public static int[] IPAD_SHTable2ToPoint7 = new int[] { 121, 122, 123, 124,125,126,127,128, 129, 130, 158};
    public static int[] IPAD_SHTable2ToPoint8 = new int[] { 149 };

    public static List<int[]> IPAD_SHLstTable2ToPoint = new List<int[]> {
        IPAD_SHTable2ToPoint1,
        IPAD_SHTable2ToPoint2,
        IPAD_SHTable2ToPoint3,
        IPAD_SHTable2ToPoint4,
        IPAD_SHTable2ToPoint5,
        IPAD_SHTable2ToPoint6,
        IPAD_SHTable2ToPoint7,
        IPAD_SHTable2ToPoint8
    };

    /// <summary>
    /// Paths 1 to 6 share 130, 102, 101, and the first five continue to 73. Path 7 is {158}, and
    /// path 8 runs from 130 down to 121 before 149.
    /// </summary>
    public static int[] IPAD_SHTable1ToPoint1 = new int[] {130, 102,101, 73,45,44, 43, 42,41,40,39,67 };
    public static int[] IPAD_SHTable1ToPoint2 = new int[] { 130,102,101, 73,45, 44,43, 42,41,40,39};
    public static int[] IPAD_SHTable1ToPoint3 = new int[] { 130,102,101, 73,72,71, 70,69};
    public static int[] IPAD_SHTable1ToPoint4 = new int[] { 130,102,101, 73,45,44, 43, 42,41};
    public static int[] IPAD_SHTable1ToPoint5 = new int[] { 130,102,101, 73,45 };
    public static int[] IPAD_SHTable1ToPoint6 = new int[] { 130,102,101,100, 72 ,73};
    public static int[] IPAD_SHTable1ToPoint7 = new int[] { 158};
    public static int[] IPAD_SHTable1ToPoint8 = new int[] { 130,129, 128 , 127, 126, 125, 124, 123, 122, 121, 149 };

    public static List<int[]> IPAD_SHLstTable1ToPoint = new List<int[]> {
        IPAD_SHTable1ToPoint1,
        IPAD_SHTable1ToPoint2,
        IPAD_SHTable1ToPoint3,
        IPAD_SHTable1ToPoint4,
        IPAD_SHTable1ToPoint5,
        IPAD_SHTable1ToPoint6,
        IPAD_SHTable1ToPoint7,
        IPAD_SHTable1ToPoint8
    };

    /// <summary>
    /// For customers 0 to 2, bar path 1 ends at 64 and bar path 2 at 66. The paths start at 127,
    /// 126 and 125, the same first entries as the chair paths of those customers and as
    /// IPAD_SHTypeCusTakeAExit2 to 4.
    /// </summary>
    public static int[] IPAD_Cus0ToBar1 = new int[] { 127, 99,71,70,69,68,67,66,65,64 };
    public static int[] IPAD_Cus0ToBar2 = new int[] { 127,99,71,70,69,68,67,66 };

    public static List<int[]> IPAD_LstCus0ToBar = new List<int[]> {
        IPAD_Cus0ToBar1,
        IPAD_Cus0ToBar2
    };

    public static int[] IPAD_Cus1ToBar1 = new int[] { 126, 98,70,69,68,67,66,65,64 };
    public static int[] IPAD_Cus1ToBar2 = new int[] { 126,98,70, 69, 68, 67, 66 };

    public static List<int[]> IPAD_LstCus1ToBar = new List<int[]> {
        IPAD_Cus1ToBar1,
        IPAD_Cus1ToBar2
    };
    public static int[] IPAD_Cus2ToBar1 = new int[] { 125, 97 ,69, 68, 67, 66, 65, 64 };
    public static int[] IPAD_Cus2ToBar2 = new int[] { 125, 97, 69, 68, 67, 66 };

    public static List<int[]> IPAD_LstCus2ToBar = new List<int[]> {
        IPAD_Cus2ToBar1,
        IPAD_Cus2ToBar2
    };

    /// <summary>
    /// Runs 171 to 181 by ones and is the only entry of its list. IPAD_SHTypeCusTakeAExit1 begins
    /// at 182, one past its end.
    /// </summary>
    public static int[] IPAD_CusToStart = new int[] { 171, 172, 173, 174, 175, 176, 177, 178, 179, 180, 181 };
    public static List<int[]> IPAD_LstCusToStart = new List<int[]>
    {
        IPAD_CusToStart
    };
    /// <summary>
    /// These waits grow upward from 153, and their last entries 155, 154, 153 are
    /// IPAD_CusSweepForward1 to 3.
    /// </summary>
    public static int[] IPAD_CusToWait1 = new int[] { 153, 154, 155 };
    public static int[] IPAD_CusToWait2 = new int[] { 153, 154 };
    public static int[] IPAD_CusToWait3 = new int[] { 153 };

    public static List<int[]> IPAD_LstCusToWait = new List<int[]>
    {
        IPAD_CusToWait1,
        IPAD_CusToWait2,
        IPAD_CusToWait3
    };

    /// <summary>
    /// Single entries matching the wait ends. Both lists have three entries, so they share indices
    /// 0 to 2.
    /// </summary>
    public static int[] IPAD_CusSweepForward1 = new int[] { 155 };
    public static int[] IPAD_CusSweepForward2 = new int[] { 154 };
    public static int[] IPAD_CusSweepForward3 = new int[] { 153 };

    public static List<int[]> IPAD_LstCusSweepForward = new List<int[]>
    {
        IPAD_CusSweepForward1,
        IPAD_CusSweepForward2,
        IPAD_CusSweepForward3
    };

    /// <summary>
    /// Chair paths end at 148, 151, 157 and 159. Paths 1 and 2 fall from 127 and paths 3 and 4
    /// rise. For chairs 1 and 2, customer 1 paths drop the leading 127; for chairs 3 and 4, they
    /// add 126 in front. Customer 2 repeats this with 126 and 125.
    /// </summary>
    public static int[] IPAD_Cus0ToChair1 = new int[] { 127, 126, 125,124, 123,122, 121, 120, 148 };
    public static int[] IPAD_Cus0ToChair2 = new int[] { 127, 126,125, 124, 123, 151 };
    public static int[] IPAD_Cus0ToChair3 = new int[] { 127,128, 129, 157 };
    public static int[] IPAD_Cus0ToChair4 = new int[] { 127,128,129, 130, 131, 159 };

    public static List<int[]> IPAD_LstCus0ToChair = new List<int[]> {
          IPAD_Cus0ToChair1,
          IPAD_Cus0ToChair2,
          IPAD_Cus0ToChair3,
          IPAD_Cus0ToChair4
    };

    public static int[] IPAD_Cus1ToChair1 = new int[] { 126, 125, 124, 123, 122, 121, 120, 148 };
    public static int[] IPAD_Cus1ToChair2 = new int[] { 126, 125, 124, 123, 151 };
    public static int[] IPAD_Cus1ToChair3 = new int[] { 126, 127 ,128, 129, 157 };
    public static int[] IPAD_Cus1ToChair4 = new int[] { 126,127, 128,129, 130, 131, 159 };

    public static List<int[]> IPAD_LstCus1ToChair = new List<int[]> {
          IPAD_Cus1ToChair1,
          IPAD_Cus1ToChair2,
          IPAD_Cus1ToChair3,
          IPAD_Cus1ToChair4
    };
    public static int[] IPAD_Cus2ToChair1 = new int[] { 125,124 , 123,122, 121, 120 , 148 };
    public static int[] IPAD_Cus2ToChair2 = new int[] { 125,124, 123, 151 };
    public static int[] IPAD_Cus2ToChair3 = new int[] { 125,126,127, 128, 129, 157 };
    public static int[] IPAD_Cus2ToChair4 = new int[] { 125,126, 127, 128, 129, 130, 131, 159 };

    public static List<int[]> IPAD_LstCus2ToChair = new List<int[]> {
          IPAD_Cus2ToChair1,
          IPAD_Cus2ToChair2,
          IPAD_Cus2ToChair3,
          IPAD_Cus2ToChair4
    };

    /////IPad_SH_Exit
    public static int[] IPAD_SHTypeCusTakeAExit1 = new int[] { 182, 183, 184, 185, 186, 187 ,188, 189, 190, 191, 192, 193 };
    /// <summary>
    /// IPAD_SHTypeCusTakeAExit1, declared just above, runs 182 to 193, and the other twelve end at
    /// 81. Exits 2 to 4 start at 127, 126 and 125. Exits 5 and 6 start at 65 and 67, one past the
    /// bar ends. Exits 7 to 10 start at the first entries of the IPAD_SH TakeAPayment paths. Exits
    /// 11 to 13 start one past the ends of IPAD_SHPointPayment1 to 3.
    /// </summary>
    public static int[] IPAD_SHTypeCusTakeAExit2 = new int[] { 127,99,71,72,73,74,75,76,77, 78,79, 80 , 81 };
    public static int[] IPAD_SHTypeCusTakeAExit3 = new int[] { 126, 98,70,71,72,73,74,75,76, 77,78,79,80, 81 };
    public static int[] IPAD_SHTypeCusTakeAExit4 = new int[] { 125,97, 69 ,70,71,72,73,74,75, 76,77,78,79,80, 81 };
    public static int[] IPAD_SHTypeCusTakeAExit5 = new int[] { 65,66,67,68, 69, 70, 71, 72, 73, 74, 75, 76, 77, 78,79,80, 81 };
    public static int[] IPAD_SHTypeCusTakeAExit6 = new int[] { 67,68,69, 70, 71, 72, 73, 74, 75, 76, 77, 78,79,80, 81 };
    public static int[] IPAD_SHTypeCusTakeAExit7 = new int[] { 120,92,93,94,95,96,97,69,70,71,72 ,73,74,75,76, 77, 78, 79,80, 81};
    public static int[] IPAD_SHTypeCusTakeAExit8 = new int[] { 123,95,96,97,69,70,71,72 , 73,74,75, 76, 77, 78, 79,80, 81 };
    public static int[] IPAD_SHTypeCusTakeAExit9 = new int[] { 129,101,73,74,75, 76, 77, 78, 79,80, 81 };
    public static int[] IPAD_SHTypeCusTakeAExit10 = new int[] { 131,103,75,76, 77, 78, 79,80, 81 };
    public static int[] IPAD_SHTypeCusTakeAExit11 = new int[] { 76,77,78, 79,80, 81 };
    public static int[] IPAD_SHTypeCusTakeAExit12 = new int[] { 75,76,77, 78,79,80, 81 };
    public static int[] IPAD_SHTypeCusTakeAExit13 = new int[] { 74,75,76,77, 78,79,80, 81 };




    /// <summary>
    /// Thirteen entries in number order, with no PaymentToExit arrays mixed in.
    /// </summary>
    public static List<int[]> IPAD_SHLstTypeCusTakeExit = new List<int[]> {
        IPAD_SHTypeCusTakeAExit1,
        IPAD_SHTypeCusTakeAExit2,
        IPAD_SHTypeCusTakeAExit3,
        IPAD_SHTypeCusTakeAExit4,
        IPAD_SHTypeCusTakeAExit5,
        IPAD_SHTypeCusTakeAExit6,
        IPAD_SHTypeCusTakeAExit7,
        IPAD_SHTypeCusTakeAExit8,
        IPAD_SHTypeCusTakeAExit9,
        IPAD_SHTypeCusTakeAExit10,
        IPAD_SHTypeCusTakeAExit11,
        IPAD_SHTypeCusTakeAExit12,
        IPAD_SHTypeCusTakeAExit13
    };

    /// <summary>
    /// Three prefixes of 73, 74, 75, then {101}, where every IPAD_SH TakeAPayment path ends.
    /// </summary>
    public static int[] IPAD_SHPointPayment1 = new int[] { 73, 74, 75 };
    public static int[] IPAD_SHPointPayment2 = new int[] { 73, 74 };
    public static int[] IPAD_SHPointPayment3 = new int[] { 73 };
    public static int[] IPAD_SHPointPayment4 = new int[] { 101 };

    public static List<int[]> IPAD_SHLstPointPayment = new List<int[]> {
        IPAD_SHPointPayment1,
        IPAD_SHPointPayment2,
        IPAD_SHPointPayment3,
        IPAD_SHPointPayment4
    };

    /// <summary>
    /// Sweeps 1 to 3 are 75, 74, 73, the last entries of IPAD_SHPointPayment1 to 3.
    /// </summary>
    public static int[] IPAD_SHPointPaymentSweep1 = new int[] { 75 };
    public static int[] IPAD_SHPointPaymentSweep2 = new int[] { 74 };
    public static int[] IPAD_SHPointPaymentSweep3 = new int[] { 73 };
    public static int[] IPAD_SHPointPaymentSweep4 = new int[] { 74, 75 };
    public static int[] IPAD_SHPointPaymentSweep5 = new int[] { 73, 74, 75 };
    public static int[] IPAD_SHPointPaymentSweep6 = new int[] { 73, 74 };

    public static List<int[]> IPAD_SHLstPointPaymentSweep = new List<int[]> {
        IPAD_SHPointPaymentSweep1,
        IPAD_SHPointPaymentSweep2,
        IPAD_SHPointPaymentSweep3,
        IPAD_SHPointPaymentSweep4,
        IPAD_SHPointPaymentSweep5,
        IPAD_SHPointPaymentSweep6
    };

    /// <summary>
    /// All four end at 101. Types 1 and 2 pass along 92 to 100 and 95 to 100, and type 3 is the
    /// two-step 129, 101.
    /// </summary>
    public static int[] IPAD_SHTypeCus1TakeAPayment1 = new int[] { 120,92,93,94,95,96,97, 98,99, 100, 101 };
    public static int[] IPAD_SHTypeCus2TakeAPayment1 = new int[] { 123,95,96,97,98, 99, 100, 101 };
    public static int[] IPAD_SHTypeCus3TakeAPayment1 = new int[] { 129,101 };
    public static int[] IPAD_SHTypeCus4TakeAPayment1 = new int[] { 131,130,129, 101 };

    public static List<int[]> IPAD_SHLstTypeCusTakePayment1 = new List<int[]> {
        IPAD_SHTypeCus1TakeAPayment1,
        IPAD_SHTypeCus2TakeAPayment1,
        IPAD_SHTypeCus3TakeAPayment1,
        IPAD_SHTypeCus4TakeAPayment1
    };


    /// <summary>
    /// The SH set has eight destinations, and every SH ToPoint table ends its K-th path at 66, 38,
    /// 69, 41, 46, 74, 131 or 120. Path 2 is path 1 with 38 added and path 4 is path 3 with 41
    /// added, each a step of -28.
    /// </summary>
    public static int[] SHCharWaitToPoint1 = new int[] { 73,72, 71,70,69, 68, 67,66};
    public static int[] SHCharWaitToPoint2 = new int[] { 73,72, 71,70,69, 68, 67,66 ,38};
    public static int[] SHCharWaitToPoint3 = new int[] { 73,72,71,70,69};
    public static int[] SHCharWaitToPoint4 = new int[] { 73,72,71,70,69,41 };
    public static int[] SHCharWaitToPoint5 = new int[] { 46 };
    public static int[] SHCharWaitToPoint6 = new int[] { 74 };
    public static int[] SHCharWaitToPoint7 = new int[] { 102, 130, 131};
    public static int[] SHCharWaitToPoint8 = new int[] { 102, 130,129, 128, 127, 126, 125, 124, 123, 122, 121,120 };

    /// <summary>
    /// Eight references, indices 0 to 7.
    /// </summary>
    public static List<int[]> SHLstCharWaitToPoint = new List<int[]> {
        SHCharWaitToPoint1,
        SHCharWaitToPoint2,
        SHCharWaitToPoint3,
        SHCharWaitToPoint4,
        SHCharWaitToPoint5,
        SHCharWaitToPoint6,
        SHCharWaitToPoint7,
        SHCharWaitToPoint8};

    /// <summary>
    /// Paths 3 to 6 share 67, 68, 69. Path 4 adds 41, path 5 goes on to 74 and then 46, and path 6
    /// stops at 74. Paths 7 and 8 share 94, 122.
    /// </summary>
    public static int[] SHPaymentToPoint1 = new int[] {66};
    public static int[] SHPaymentToPoint2 = new int[] { 38 };
    public static int[] SHPaymentToPoint3 = new int[] {67, 68,69 };
    public static int[] SHPaymentToPoint4 = new int[] { 67,68,69, 41 };
    public static int[] SHPaymentToPoint5 = new int[] { 67, 68, 69, 70, 71, 72, 73, 74,46 };
    public static int[] SHPaymentToPoint6 = new int[] { 67, 68, 69, 70, 71, 72, 73,74 };
    public static int[] SHPaymentToPoint7 = new int[] { 94, 122, 123, 124, 125, 126, 127, 128, 129, 130, 131};
    public static int[] SHPaymentToPoint8 = new int[] { 94,122,121, 120 };

    public static List<int[]> SHLstPaymentToPoint = new List<int[]> {
        SHPaymentToPoint1,
        SHPaymentToPoint2,
        SHPaymentToPoint3,
        SHPaymentToPoint4,
        SHPaymentToPoint5,
        SHPaymentToPoint6,
        SHPaymentToPoint7,
        SHPaymentToPoint8
    };

    /// <summary>
    /// SHFood1 paths 3 to 6 share 39, 40, 41, and path 6 is path 5 with 74 added. Paths 7 and 8
    /// share 66, 94, 122.
    /// </summary>
    public static int[] SHFood1ToPoint1 = new int[] { 66 };
    public static int[] SHFood1ToPoint2 = new int[] { 38};
    public static int[] SHFood1ToPoint3 = new int[] { 39, 40, 41, 69 };
    public static int[] SHFood1ToPoint4 = new int[] { 39, 40, 41 };
    public static int[] SHFood1ToPoint5 = new int[] { 39, 40, 41, 42, 43, 44, 45 ,46};
    public static int[] SHFood1ToPoint6 = new int[] { 39, 40, 41, 42, 43, 44, 45 ,46,74};
    public static int[] SHFood1ToPoint7 = new int[] { 66, 94, 122, 123, 124, 125, 126, 127, 128, 129, 130,131 };
    public static int[] SHFood1ToPoint8 = new int[] { 66, 94, 122, 121, 120 };

    public static List<int[]> SHLstFood1ToPoint = new List<int[]> {
        SHFood1ToPoint1,
        SHFood1ToPoint2,
        SHFood1ToPoint3,
        SHFood1ToPoint4,
        SHFood1ToPoint5,
        SHFood1ToPoint6,
        SHFood1ToPoint7,
        SHFood1ToPoint8
    };

    /// <summary>
    /// Path 2 is path 1 with 38 added. Paths 5 to 7 share 70 to 74, and paths 3 and 4 are the
    /// single entries 69 and 41.
    /// </summary>
    public static int[] SHFood2ToPoint1 = new int[] { 68, 67,66 };
    public static int[] SHFood2ToPoint2 = new int[] { 68,67,66 ,38};
    public static int[] SHFood2ToPoint3 = new int[] { 69 };
    public static int[] SHFood2ToPoint4 = new int[] { 41 };
    public static int[] SHFood2ToPoint5 = new int[] { 70, 71, 72, 73,74,46 };
    public static int[] SHFood2ToPoint6 = new int[] { 70, 71, 72, 73,74};
    public static int[] SHFood2ToPoint7 = new int[] { 70, 71, 72, 73, 74,102, 130, 131};
    public static int[] SHFood2ToPoint8 = new int[] { 68, 67, 66, 94, 122, 121 ,120};

    public static List<int[]> SHLstFood2ToPoint = new List<int[]> {
        SHFood2ToPoint1,
        SHFood2ToPoint2,
        SHFood2ToPoint3,
        SHFood2ToPoint4,
        SHFood2ToPoint5,
        SHFood2ToPoint6,
        SHFood2ToPoint7,
        SHFood2ToPoint8
    };

    /// <summary>
    /// Path 1 is path 2 with 66 added. Paths 5 to 7 share 42 to 46, and path 8 is path 1 continued
    /// to 120.
    /// </summary>
    public static int[] SHFood3ToPoint1 = new int[] { 40,39,38, 66 };
    public static int[] SHFood3ToPoint2 = new int[] { 40,39,38 };
    public static int[] SHFood3ToPoint3 = new int[] { 69 };
    public static int[] SHFood3ToPoint4 = new int[] { 41 };
    public static int[] SHFood3ToPoint5 = new int[] { 42, 43, 44, 45 ,46};
    public static int[] SHFood3ToPoint6 = new int[] { 42, 43, 44, 45,46 ,74};
    public static int[] SHFood3ToPoint7 = new int[] { 42, 43, 44, 45, 46, 74,102, 130, 131};
    public static int[] SHFood3ToPoint8 = new int[] { 40,39,38, 66, 94, 122, 121, 120 };


    public static List<int[]> SHLstFood3ToPoint = new List<int[]>
    {
        SHFood3ToPoint1,
        SHFood3ToPoint2,
        SHFood3ToPoint3,
        SHFood3ToPoint4,
        SHFood3ToPoint5,
        SHFood3ToPoint6,
        SHFood3ToPoint7,
        SHFood3ToPoint8

    };

    /// <summary>
    /// Paths 1 to 4 share 45 down to 41. Paths 5 and 6 are 46 and 74, and paths 7 and 8 both start
    /// 74, 102.
    /// </summary>
    public static int[] SHFood4ToPoint1 = new int[] { 45,44, 43, 42,41,40,39,38, 66 };
    public static int[] SHFood4ToPoint2 = new int[] { 45,44, 43, 42,41,40,39,38 };
    public static int[] SHFood4ToPoint3 = new int[] { 45,44, 43, 42,41,69};
    public static int[] SHFood4ToPoint4 = new int[] { 45,44, 43, 42,41 };
    public static int[] SHFood4ToPoint5 = new int[] { 46 };
    public static int[] SHFood4ToPoint6 = new int[] { 74 };
    public static int[] SHFood4ToPoint7 = new int[] { 74,102, 130, 131 };
    public static int[] SHFood4ToPoint8 = new int[] { 74,102,130, 129, 128, 127, 126, 125 , 124, 123, 122, 121, 120 };

    public static List<int[]> SHLstFood4ToPoint = new List<int[]> {
        SHFood4ToPoint1,
        SHFood4ToPoint2,
        SHFood4ToPoint3,
        SHFood4ToPoint4,
        SHFood4ToPoint5,
        SHFood4ToPoint6,
        SHFood4ToPoint7,
        SHFood4ToPoint8
    };


    /// <summary>
    /// All eight arrays hold the same entries as SHCharWaitToPoint1 to 8 but are separate objects,
    /// so changing one set's elements leaves the other set as it was.
    /// </summary>
    public static int[] SHFood5ToPoint1 = new int[] { 73,72, 71, 70,69, 68, 67 ,66 };
    public static int[] SHFood5ToPoint2 = new int[] { 73,72,71, 70,69, 68, 67 ,66,38 };
    public static int[] SHFood5ToPoint3 = new int[] { 73,72, 71 ,70, 69 };
    public static int[] SHFood5ToPoint4 = new int[] { 73,72,71, 70,69,41 };
    public static int[] SHFood5ToPoint5 = new int[] { 46 };
    public static int[] SHFood5ToPoint6 = new int[] { 74 };
    public static int[] SHFood5ToPoint7 = new int[] { 102, 130, 131};
    public static int[] SHFood5ToPoint8 = new int[] { 102,130, 129,128, 127, 126, 125 , 124, 123, 122, 121, 120 };

    public static List<int[]> SHLstFood5ToPoint = new List<int[]> {
        SHFood5ToPoint1,
        SHFood5ToPoint2,
        SHFood5ToPoint3,
        SHFood5ToPoint4,
        SHFood5ToPoint5,
        SHFood5ToPoint6,
        SHFood5ToPoint7,
        SHFood5ToPoint8
    };


    /// <summary>
    /// Paths 1 to 6 share 121, 122, 94, 66. Path 7 runs 121 to 131 by ones, and path 8 is {120}.
    /// </summary>
    public static int[] SHTable2ToPoint1 = new int[] { 121, 122, 94,66 };
    public static int[] SHTable2ToPoint2 = new int[] { 121, 122, 94, 66 , 38};
    public static int[] SHTable2ToPoint3 = new int[] { 121, 122, 94,66,67, 68,69 };
    public static int[] SHTable2ToPoint4 = new int[] { 121, 122, 94, 66,67, 68,69,41 };
    public static int[] SHTable2ToPoint5 = new int[] { 121, 122, 94, 66, 67, 68, 69, 70, 71, 72, 73, 74 ,46};
    public static int[] SHTable2ToPoint6 = new int[] { 121, 122, 94, 66, 67, 68, 69, 70, 71, 72, 73, 74};
    public static int[] SHTable2ToPoint7 = new int[] { 121, 122, 123,124,125,126,127,128, 129, 130, 131 };
    public static int[] SHTable2ToPoint8 = new int[] { 120 };

    public static List<int[]> SHLstTable2ToPoint = new List<int[]> {
        SHTable2ToPoint1,
        SHTable2ToPoint2,
        SHTable2ToPoint3,
        SHTable2ToPoint4,
        SHTable2ToPoint5,
        SHTable2ToPoint6,
        SHTable2ToPoint7,
        SHTable2ToPoint8
    };

    /// <summary>
    /// Paths 1 to 6 share 130, 102, 74. Path 7 is {131}, and path 8 runs from 130 down to 120 by
    /// ones.
    /// </summary>
    public static int[] SHTable1ToPoint1 = new int[] { 130, 102, 74, 73, 72,71, 70,69,68,67,66 };
    public static int[] SHTable1ToPoint2 = new int[] { 130, 102, 74, 73, 72, 71, 70, 69, 68, 67, 66 ,38};
    public static int[] SHTable1ToPoint3 = new int[] { 130, 102, 74, 73,72,71,70,69};
    public static int[] SHTable1ToPoint4 = new int[] { 130, 102, 74, 73,72,71,70,69,41 };
    public static int[] SHTable1ToPoint5 = new int[] { 130, 102, 74 ,46};
    public static int[] SHTable1ToPoint6 = new int[] { 130, 102, 74 };
    public static int[] SHTable1ToPoint7 = new int[] { 131};
    public static int[] SHTable1ToPoint8 = new int[] { 130, 129, 128, 127, 126, 125, 124, 123, 122, 121, 120 };

    public static List<int[]> SHLstTable1ToPoint = new List<int[]> {
        SHTable1ToPoint1,
        SHTable1ToPoint2,
        SHTable1ToPoint3,
        SHTable1ToPoint4,
        SHTable1ToPoint5,
        SHTable1ToPoint6,
        SHTable1ToPoint7,
        SHTable1ToPoint8
    };

    /// <summary>
    /// For customers 0 to 2, bar path 1 ends at 91 and bar path 2 at 93. The paths start at 124,
    /// 125 and 126, the first entries of the chair paths of those customers and of
    /// SHTypeCusTakeAExit2 to 4.
    /// </summary>
    public static int[] Cus0ToBar1 = new int[] { 124, 96, 95, 94, 93, 92, 91};
    public static int[] Cus0ToBar2 = new int[] { 124, 96 ,95, 94, 93};

    public static List<int[]> LstCus0ToBar = new List<int[]> {
        Cus0ToBar1,
        Cus0ToBar2
    };

    public static int[] Cus1ToBar1 = new int[] { 125,97,96,95,94,93,92,91};
    public static int[] Cus1ToBar2 = new int[] { 125, 97, 96, 95, 94, 93 };

    public static List<int[]> LstCus1ToBar = new List<int[]> {
        Cus1ToBar1,
        Cus1ToBar2
    };
    public static int[] Cus2ToBar1 = new int[] { 126, 98 , 97,96,95, 94, 93, 92, 91 };
    public static int[] Cus2ToBar2 = new int[] { 126, 98 , 97, 96, 95, 94, 93};

    public static List<int[]> LstCus2ToBar = new List<int[]> {
        Cus2ToBar1,
        Cus2ToBar2
    };

    /// <summary>
    /// Runs 171 to 182, one entry longer than IPAD_CusToStart. SHTypeCusTakeAExit1 begins at 183,
    /// one past its end.
    /// </summary>
    public static int[] CusToStart = new int[] {171,172, 173, 174, 175, 176, 177, 178, 179, 180, 181 ,182 };
    public static List<int[]> LstCusToStart = new List<int[]>
    {
        CusToStart
    };

    /// <summary>
    /// These waits grow downward from 154, and their last entries 152, 153, 154 are
    /// CusSweepForward1 to 3.
    /// </summary>
    public static int[] CusToWait1 = new int[] { 154,153,152  };
    public static int[] CusToWait2 = new int[] { 154,153};
    public static int[] CusToWait3 = new int[] { 154 };

    public static List<int[]> LstCusToWait = new List<int[]>
    {
        CusToWait1,
        CusToWait2,
        CusToWait3
    };

    public static int[] CusSweepForward1 = new int[] { 152 };
    public static int[] CusSweepForward2 = new int[] { 153 };
    public static int[] CusSweepForward3 = new int[] { 154 };

    public static List<int[]> LstCusSweepForward = new List<int[]>
    {
        CusSweepForward1,
        CusSweepForward2,
        CusSweepForward3
    };

    /// <summary>
    /// Chair paths end at 146, 150, 157 and 161. For chairs 1 and 2, customer 1 adds 125 in front;
    /// for chairs 3 and 4, it drops the leading 124. Customer 2 repeats this with 126 and 125, the
    /// mirror of the IPAD_ customer chair paths.
    /// </summary>
    public static int[] Cus0ToChair1 = new int[] { 124,123, 122,121 , 120, 119 , 118 , 146 };
    public static int[] Cus0ToChair2 = new int[] { 124, 123, 122, 150 };
    public static int[] Cus0ToChair3 = new int[] { 124 ,125,126, 127, 128, 129, 157 };
    public static int[] Cus0ToChair4 = new int[] { 124, 125, 126, 127, 128, 129, 130, 131, 132, 133, 161 };

    public static List<int[]> LstCus0ToChair = new List<int[]> {
          Cus0ToChair1,
          Cus0ToChair2,
          Cus0ToChair3,
          Cus0ToChair4
    };

    public static int[] Cus1ToChair1 = new int[] { 125, 124, 123, 122, 121, 120, 119, 118, 146 };
    public static int[] Cus1ToChair2 = new int[] { 125, 124, 123, 122, 150 };
    public static int[] Cus1ToChair3 = new int[] { 125,126 , 127, 128, 129, 157 };
    public static int[] Cus1ToChair4 = new int[] { 125, 126, 127, 128, 129, 130, 131, 132, 133, 161 };

    public static List<int[]> LstCus1ToChair = new List<int[]> {
          Cus1ToChair1,
          Cus1ToChair2,
          Cus1ToChair3,
          Cus1ToChair4
    };
    public static int[] Cus2ToChair1 = new int[] { 126,125, 124, 123, 122, 121, 120, 119 , 118 , 146 };
    public static int[] Cus2ToChair2 = new int[] { 126, 125, 124, 123, 122, 150 };
    public static int[] Cus2ToChair3 = new int[] { 126,127, 128, 129, 157 };
    public static int[] Cus2ToChair4 = new int[] { 126,127, 128, 129, 130, 131, 132, 133, 161 };

    public static List<int[]> LstCus2ToChair = new List<int[]> {
          Cus2ToChair1,
          Cus2ToChair2,
          Cus2ToChair3,
          Cus2ToChair4
    };



    ////////Computer_SH_Exit

    public static int[] SHTypeCusTakeAExit1 = new int[] { 183, 184, 185, 186, 187, 188, 189, 190, 191, 192, 193 };
    /// <summary>
    /// SHTypeCusTakeAExit1, declared just above, runs 183 to 193, and the other twelve end at 109.
    /// Exits 2 to 4 start at the chair and bar starts 124, 125 and 126. Exits 5 and 6 start at 92
    /// and 94, one past the bar ends. Exits 7 to 10 start at the first entries of the SH_
    /// TakeAPayment paths. Exits 11 to 13 start one past the ends of SH_PointPayment1 to 3.
    /// </summary>
    public static int[] SHTypeCusTakeAExit2 = new int[] { 124,96,97,98,99,100,101,102,103,104,105,106,107, 108, 109 };
    public static int[] SHTypeCusTakeAExit3 = new int[] { 125, 97, 98, 99,100,101,102,103,104,105,106,107, 108,109 };
    public static int[] SHTypeCusTakeAExit4 = new int[] { 126, 98, 99,100,101,102,103,104,105,106,107, 108,109 };
    public static int[] SHTypeCusTakeAExit5 = new int[] { 92, 93, 94, 95, 96, 97, 98, 99, 100, 101, 102, 103, 104, 105, 106, 107, 108, 109 };
    public static int[] SHTypeCusTakeAExit6 = new int[] { 94, 95, 96, 97, 98, 99, 100, 101, 102, 103, 104, 105, 106, 107, 108, 109 };
    public static int[] SHTypeCusTakeAExit7 = new int[] { 118, 90, 91, 92, 93, 94, 95, 96, 97, 98, 99, 100, 101, 102, 103, 104, 105, 106, 107, 108, 109 };
    public static int[] SHTypeCusTakeAExit8 = new int[] { 122, 94, 95, 96, 97, 98, 99, 100, 101, 102, 103, 104, 105, 106, 107, 108, 109 };
    public static int[] SHTypeCusTakeAExit9 = new int[] { 129, 101, 102, 103, 104, 105, 106, 107, 108, 109 };
    public static int[] SHTypeCusTakeAExit10 = new int[] { 133, 105, 106, 107, 108, 109 };
    public static int[] SHTypeCusTakeAExit11 = new int[] { 106, 107, 108, 109 };
    public static int[] SHTypeCusTakeAExit12 = new int[] { 105, 106, 107, 108, 109 };
    public static int[] SHTypeCusTakeAExit13 = new int[] { 104, 105, 106, 107, 108, 109 };




    /// <summary>
    /// Thirteen entries in number order.
    /// </summary>
    public static List<int[]> SHLstTypeCusTakeExit = new List<int[]> {
        SHTypeCusTakeAExit1,
        SHTypeCusTakeAExit2,
        SHTypeCusTakeAExit3,
        SHTypeCusTakeAExit4,
        SHTypeCusTakeAExit5,
        SHTypeCusTakeAExit6,
        SHTypeCusTakeAExit7,
        SHTypeCusTakeAExit8,
        SHTypeCusTakeAExit9,
        SHTypeCusTakeAExit10,
        SHTypeCusTakeAExit11,
        SHTypeCusTakeAExit12,
        SHTypeCusTakeAExit13
    };

    /// <summary>
    /// Same entries as S_PointPayment1 to 4, held in separate arrays.
    /// </summary>
    public static int[] SH_PointPayment1 = new int[] { 103, 104, 105 };
    public static int[] SH_PointPayment2 = new int[] { 103, 104 };
    public static int[] SH_PointPayment3 = new int[] { 103 };
    public static int[] SH_PointPayment4 = new int[] { 102 };


    public static List<int[]> SH_LstPointPayment = new List<int[]> {
        SH_PointPayment1,
        SH_PointPayment2,
        SH_PointPayment3,
        SH_PointPayment4
    };

    /// <summary>
    /// Same entries as the S_ sweeps. Sweeps 1 to 3 are 105, 104, 103, the last entries of
    /// SH_PointPayment1 to 3.
    /// </summary>
    public static int[] SH_PointPaymentSweep1 = new int[] { 105 };
    public static int[] SH_PointPaymentSweep2 = new int[] { 104 };
    public static int[] SH_PointPaymentSweep3 = new int[] { 103 };
    public static int[] SH_PointPaymentSweep4 = new int[] { 104, 105 };
    public static int[] SH_PointPaymentSweep5 = new int[] { 103, 104, 105 };
    public static int[] SH_PointPaymentSweep6 = new int[] { 103, 104 };

    public static List<int[]> SH_LstPointPaymentSweep = new List<int[]> {
        SH_PointPaymentSweep1,
        SH_PointPaymentSweep2,
        SH_PointPaymentSweep3,
        SH_PointPaymentSweep4,
        SH_PointPaymentSweep5,
        SH_PointPaymentSweep6
    };

    /// <summary>
    /// All four end at 102, the single entry of SH_PointPayment4.
    /// </summary>
    public static int[] SH_TypeCus1TakeAPayment1 = new int[] { 118, 90, 91, 92, 93, 94, 95, 96, 97, 98, 99, 100, 101, 102 };
    public static int[] SH_TypeCus2TakeAPayment1 = new int[] { 122, 94, 95, 96, 97, 98, 99, 100, 101, 102 };
    public static int[] SH_TypeCus3TakeAPayment1 = new int[] { 129, 101, 102 };
    public static int[] SH_TypeCus4TakeAPayment1 = new int[] { 133, 132, 131, 130, 102 };


    public static List<int[]> SH_LstTypeCusTakePayment1 = new List<int[]> {
        SH_TypeCus1TakeAPayment1,
        SH_TypeCus2TakeAPayment1,
        SH_TypeCus3TakeAPayment1,
        SH_TypeCus4TakeAPayment1
    };

    /// <summary>
    /// Vector3 is a struct held in a static field, not a property, so Common.OriginScalePopup.x =
    /// 0.5f compiles and changes the one shared value. Copying it into a local and editing the copy
    /// changes nothing here. The zoom target of 1.1 is about 3.67 times the start scale of 0.3.
    /// </summary>
    public static Vector3 OriginScalePopup = new Vector3(0.3f, 0.3f, 1f);
    public static Vector3 DataZoomInPopup = new Vector3(1.1f, 1.1f, 1f);
    /// <summary>
    /// The two durations are independent literals: 0.15 is five times 0.03, and together they make
    /// 0.18.
    /// </summary>
    public static float TimeZoomInPopup = 0.15f;
    public static float TimeZoomOutPopup = 0.03f;

    /// <summary>
    /// The state frames alternate which axis is larger. Frame1 and Frame2 swap 0.009 and 0.005, and
    /// Frame3 and Frame4 swap 0.0083 and 0.007. Frame5 is square at 0.008, ten times
    /// OriginScaleStatePopup's 0.0008, and all keep z at 1.
    /// </summary>
    public static Vector3 OriginScaleStatePopup = new Vector3(0.0008f, 0.0008f, 1f);
    public static Vector3 Frame1ScaleStatePopup = new Vector3(0.009f, 0.005f, 1f);
    public static Vector3 Frame2ScaleStatePopup = new Vector3(0.005f, 0.009f, 1f);
    public static Vector3 Frame3ScaleStatePopup = new Vector3(0.0083f, 0.007f, 1f);
    public static Vector3 Frame4ScaleStatePopup = new Vector3(0.007f, 0.0083f, 1f);
    public static Vector3 Frame5ScaleStatePopup = new Vector3(0.008f, 0.008f, 1f);
    /// <summary>
    /// A single duration for the state scales, separate from TimeZoomInPopup, so changing it does
    /// not affect the popup timings above.
    /// </summary>
    public static float TimeZoomStatePopup = 0.08f;
}
