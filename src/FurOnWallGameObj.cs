/*
 * Declares a wall-mounted furniture object that adds nothing to FurnitureGameObj.
 */
using UnityEngine;
using UnityEngine.UI;

public class FurOnWallGameObj : FurnitureGameObj
{
}
