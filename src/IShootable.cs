/*
 * Contract for shooters with a transform and button sprite; shoot and equip.
 */
using UnityEngine;

public interface IShootable 
{
	Transform Position{get;}
	Sprite ButtonUI {get;}
	
	void Shoot();
	void Equip(bool showTrajectory);
	
}
