/*
 * Holds one partition's id, name, activated flag and stay flag. Create is the only way to build
 * it, and every value except the id is optional. Afterwards only the name can change, so the
 * activated and stay flags keep their creation values.
 */
namespace Amt2k.Core.DotnetStandard.Domain.Entities
{
    public class PartitionEntity     
    {
        private int _id;
        private bool _isActivated;
        private bool _isStay;
        private string _partitionName = "";

        private PartitionEntity(int id, string partitionName, bool isActivated, bool isStay)
        {
            _id = id;
            _partitionName = partitionName;
            _isActivated = isActivated;
            _isStay = isStay;
        }

        public static PartitionEntity Create(int id,
                                                string partitionName = "",
                                                bool isActivated = false,
                                                bool isStay = false)
        {
            return new PartitionEntity(id, partitionName, isActivated, isStay);
        }

        
        /// <summary>
        /// Stores the name as given, including null.
        /// </summary>
        public void UpdatePartitionName(string partitionName) 
        {
            _partitionName = partitionName;
        }

        public int Id { get { return _id; } }
        public string PartitionName { get { return _partitionName; } }
        public bool IsActivated { get { return _isActivated; } }
        public bool IsStay { get { return _isStay; } }
    }
}
