/*
 * Holds one package dependency as an id and a version. Equals compares ids only, so two entries
 * with the same id but different versions count as equal.
 */
using System;

namespace NugetPublishWizard.Models
{
    [Serializable]
    public class NugetDependencie
    {
        public string Id { get; set; }
        public string Version { get; set; }
        public override string ToString()
        {
            return string.Format("{0} ({1})", Id, Version);
        }

        public override bool Equals(object obj)
        {
            if (!(obj is NugetDependencie))
                return false;
            return this.Id == ((NugetDependencie)obj).Id;
        }
    }
}
