/*
 * The seafood restaurant's ManageFood.
 */
public class LoadItemSeafood : ManageFood
{
}
