/*
 * Fires shots from the muzzle object along the camera's forward direction, at most once per 0.1
 * seconds of accumulated time across repeated Control calls; Start must run first to cache the
 * camera and muzzle.
 */
using UnityEngine;

public class PlayerShooting : MonoBehaviour
{
	
	public Transform m_transform;
	private Transform m_camTransform;
	private Transform m_muzzlepoint;
	public LayerMask m_layer;
	public Transform m_fx;
	public AudioClip m_audio;
	
	private float m_shootTimer;
	
	
	void Start () 
	{
		m_transform = transform;
		m_camTransform = Camera.main.transform;
		Screen.lockCursor = true;
		m_muzzlepoint = GameObject.Find ("qiang").transform;
	}
	
	public void Control()
	{
		Debug.Log ("ddddd");
		m_shootTimer-=Time.deltaTime;
		if(m_shootTimer<=0.0f)
		{
			// The cooldown resets only when a shot fires.
			m_shootTimer = 0.1f;
			audio.PlayOneShot(m_audio);
			//从枪口位置往摄像头正方向（也就是准心方向）发射一条射线
			RaycastHit l_hit;
			// Rays reach 500 units and test only layers in m_layer.
			if(Physics.Raycast(m_muzzlepoint.position, m_camTransform.TransformDirection(Vector3.forward), out l_hit, 500.0f, m_layer))
			{
				if(l_hit.transform.tag.CompareTo("enemy") == 0)
				{
					Enemy l_enemy = l_hit.transform.GetComponent<Enemy>();
					//敌人扣血（扣血函数写在敌人脚本里）
					l_enemy.OnDamage(1);
				}
				// The impact effect spawns for every hit, enemy or not.
				Instantiate(m_fx, l_hit.point, l_hit.transform.rotation);
			}
		}
	}
}
