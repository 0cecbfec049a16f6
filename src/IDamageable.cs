/// <summary>
/// Contract for things that take damage, resist, score, and get destroyed.
/// </summary>
public interface IDamageable 
{
	int Resistance {get;}
	int Score {get;}
	void ReceiveDamage(float amount);
	void Destruction();
}
