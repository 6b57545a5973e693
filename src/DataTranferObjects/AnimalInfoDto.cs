/*
 * Wraps an array of animal species entries in one container object.
 */
namespace Billing.Shared.DataTranferObjects
{
	public class AnimalInfoDto
    {
        public AnimalSpeciesDto[] animal_species { get; set; }
    }
}
