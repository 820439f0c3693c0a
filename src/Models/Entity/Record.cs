/*
 * Plain data class holding a person's name, phone number, email, city and district, plus an
 * integer Id.
 */
namespace IxbeDex.Models.Entity
{
    public class Record
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Surname { get; set; }
        public string PhoneNumber { get; set; }
        public string Email { get; set; }
        public string City { get; set; }
        public string District { get; set; }
    }
}
