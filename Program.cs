/*
 * Runs the gun's private Start by reflection, forces raycasts to hit the enemy, calls Control for
 * ten 0.05-second frames, then logs enemy life.
 */
using System.Reflection;
using UnityEngine;

new Transform { name = "qiang" };
Enemy l_enemy = new() { tag = "enemy" };
PlayerShooting l_gun = new() { m_fx = new() { name = "fx" } };
typeof(PlayerShooting).GetMethod("Start", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(l_gun, null);
Physics.m_hit.transform = l_enemy;
Time.deltaTime = 0.05f;
for (int l_frame = 0; l_frame < 10; l_frame++)
{
	l_gun.Control();
}
Debug.Log("enemy life " + l_enemy.m_life);
