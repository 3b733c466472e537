/*
 * Holds an employee's id, name and both PIN values, with a ToString overload that can leave the
 * PINs out.
 */
namespace PrepaidKiosk.Common.Model
{
	public class Employee
	{
		public string Id { get; set; }

		public string Name { get; set; }
        
		public string Pin { get; set; }
        
		public string UnHashedPin { get; set; }
        
		public override string ToString()
		{
			return $"[Employee: Id={Id}, Name={Name}, Pin={Pin}, UnHashedPin={UnHashedPin}]";
		}

		/// <summary>
		/// Passing true drops Pin and UnHashedPin from the text. Passing false gives the full
		/// ToString() output.
		/// </summary>
		public string ToString(bool privacy)
		{
			if (!privacy)
			{
				return this.ToString();
			}

			return $"[Employee: Id={Id}, Name={Name}]";
		}
	}
}
