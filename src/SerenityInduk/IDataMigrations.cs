/*
 * Declares a migration runner contract: Initialize, plus a flag reporting skipped migrations.
 */
namespace SerenityInduk
{
    public interface IDataMigrations
    {
        bool SkippedMigrations { get; }

        void Initialize();
    }
}
