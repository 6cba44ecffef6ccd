/*
 * The steakhouse's ManageFood.
 */
public class ManageItem : ManageFood
{
}
