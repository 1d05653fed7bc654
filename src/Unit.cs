using System;

namespace MineTra
{
    /// <summary>
    /// Representation of a general expression of units such as length, mass, force, etc.
    /// </summary>

	[Serializable]
	public struct Unit 
	{
		/// <summary>
		/// Identity for equality; Name is ignored by == and != and serves only display.
		/// </summary>
		public readonly int Id;
		public readonly string Name;

		public Unit (int id, string name) 
		{
			Id = id;
			Name = name;
		}

        public static bool operator ==(Unit leftOperand, Unit rightOperand)
        {
            return (leftOperand.Id == rightOperand.Id);
        }

        public static bool operator !=(Unit leftOperand, Unit rightOperand)
        {
            return (leftOperand.Id!= rightOperand.Id);
        }

		public override string ToString () 
		{
			return Name;
		}
	}
}
