/*
 * Kinds shared by the restaurants' scripts: station and seat positions (TypePosChar in the
 * burger restaurant, TypeMovePos in seafood and steakhouse), what the chef holds in each hand
 * (TypeFoodLeft and TypeFoodRight have the same members in the same order, since one is cast to
 * the other), order places, level types and bubble kinds.
 */

public enum TypePosChar
{
    PAYMENT, SODA, BARWAIT1, BARWAIT2, RECYCLEBIN, CUPCAKE, SNACK, BAR1, BAR2, FRIESMACHINE, FRIES, DISKMEAT, PANBURGER,
    BUNBURGER, LECTUCE, TOMATO, DISKHOTDOG, PANHOTDOG, BUNHOTDOG, TUONG, TABLE1, TABLE2, CHAIR1, CHAIR2, CHAIR3, CHAIR4
}

public enum TypeMovePos
{
    BAR1, BAR2, POINT1, POINT2, POINT3, POINT4, POINT5, POINT6, POINT7, POINT8, PAN1, PAN2, PAN3, PAN4, SOUP, TRAYSOUP,
    COFFEE, COFFEE1, COFFEE2, COFFEE3, TRAYCOFFEE, BANHKEM1, SNACK, RECYCLE, BARWAIT1, BARWAIT2, PAYMENT, TABLE1, TABLE2,
    CHAIR1, CHAIR2, CHAIR3, CHAIR4
}

public enum TypeFoodLeft
{
    NONE, BURGER, HOTDOG, SODA, POTATO, CUPCAKE, SNACK, FISH, SHRIMP, SOUP, BITTET, CHICKEN, RECYCLE
}

public enum TypeFoodRight
{
    NONE, BURGER, HOTDOG, SODA, POTATO, CUPCAKE, SNACK, FISH, SHRIMP, SOUP, BITTET, CHICKEN, RECYCLE
}

/// <summary>
/// The dish kept on a steakhouse holding bar.
/// </summary>
public enum TypeFood
{
    BITTET, CHICKEN
}

/// <summary>
/// Where a customer eats. A simple order is a table order.
/// </summary>
public enum OrderType
{
    ORDERONBAR, ORDERONTABLE, SIMPLEORDER = ORDERONTABLE
}

public enum PersonState
{
    DONE
}

/// <summary>
/// The level types (GameSetting.Type_Level) whose goal is hearts.
/// </summary>
public enum Type_Level
{
    BURGER = 3, BEER = 10, HOTDOG = 12, MARKET = 13, players = 15
}

public enum Type_TimeBar
{
    NORMAL = 1, CHAIR = 2
}

public enum AnimState
{
    ANIMNORMAL = 1, ANIMSAD = 2, ANIMANGRY = 3
}

public enum GETIDRestaurant
{
    RES_1 = 1
}

public enum Direction
{
}
