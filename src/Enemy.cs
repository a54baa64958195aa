/*
 * Holds enemy life, starting at 10, lowered by each OnDamage amount.
 */
using UnityEngine;

public class Enemy : MonoBehaviour
{
	public int m_life = 10;

	public void OnDamage(int damage)
	{
		m_life -= damage;
	}
}
