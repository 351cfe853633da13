/*
 * Declares SaveLoad as a Window subclass with no members of its own.
 */
using UnityEngine;

public class SaveLoad : Window
{
}
